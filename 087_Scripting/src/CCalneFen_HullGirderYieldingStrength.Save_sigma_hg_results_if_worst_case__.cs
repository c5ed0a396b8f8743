/*
 * Checks one hull-girder plate for yielding and records the results. Calculate_material_factor
 * derives k from the plate's material. Search_EPP finds the plate's EPP for the current LCP, or
 * null. Calculate_sigma_hg__tau_hg picks the hog or sag loads, gets the bending and shear
 * stresses, and turns them into equivalent stresses with their permissible limits. The save
 * methods then either append a record to a list each time, or keep a record on the plate and its
 * EPP only when it beats the stored worst utilization for the slot index. k must be set before the
 * calculation, and the EPP search must run before saving, since prEPP may be null. All five
 * methods return true.
 */
namespace Scripting {
    using RuleInterfaces.MELVENIX_RV5;
    using System;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.BRIX.Rules.Tasks;
    using MELVENIX.ShipRules.Scripting;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.CrossSection.Utility;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent.Utility;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Utility;

    public partial class CCalneFen_HullGirderYieldingStrength : GALDALOR.ShipRules.Common.TaskDiagramBase {
        /// <summary>
        /// Keeps the worst bending case per slot. Utilization is |sigma_hg| / sigma_hg_perm,
        /// checked against the maximum already stored at slot idxSig_hg_SD. The plate and the EPP
        /// are checked in turn, each against its own stored maximum, and the record and the new
        /// maximum are written only where they are exceeded. Example: sigma_hg = -180 and
        /// sigma_hg_perm = 200 give 0.9. A stored maximum of 0.85 is replaced, and one of 0.95 is
        /// kept.
        /// </summary>
        public static bool Save_sigma_hg_results_if_worst_case9529797a_0b7a_4e78_8a85_bf03d078038b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double M_sw, ref double xz_NS11A, ref double xI_yS11A, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref double k, ref double sigma_hg, ref double sigma_st, ref double sigma_wt_LC, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double sigma_hg_perm, ref double utilizationCur, ref double utilizationMax, ref int idxSig_hg_SD, ref int idxCurr, ref RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement sigmaHgRequirement, ref double M_wv_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref string xLCName, GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // The same slot index is used to read and write both the plate and the EPP, and it is
            // passed back to the caller by ref.
            idxCurr = idxSig_hg_SD;
            // Abs makes sagging and hogging signs count alike. If sigma_hg_perm is 0, the quotient
            // is infinity, or NaN when sigma_hg is also 0, and a NaN never passes the greater-than
            // test below.
            utilizationCur = System.Math.Abs((sigma_hg / sigma_hg_perm));
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
            // The test is strict, so a later case with equal utilization leaves the earlier record
            // in place.
            if ((utilizationCur > utilizationMax)) {
                sigmaHgRequirement = new RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement();
                sigmaHgRequirement.XPos = XPositionInmm;
                sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                sigmaHgRequirement.Panel = prPlate.prPanel.Name;
                sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
                sigmaHgRequirement.Plate = prPlate.Name;
                // A single space marks a record that has no EPP. It is replaced below when one was
                // found.
                sigmaHgRequirement.EPPId = " ";
                if ((prEPP != null)) {
                    sigmaHgRequirement.EPPId = prEPP.Id;
                }
                // In the plate branch, the end points come from the whole plate. The EPP branch
                // further down uses the EPP's own ends.
                sigmaHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                sigmaHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                sigmaHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                sigmaHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                sigmaHgRequirement.LoadScenario = loadScenario.ToString();
                // On offshore rules, the Sea_FP scenario is written as "Transit_SD". Only the
                // label changes; utilization and the pass test are unaffected.
                if (((Ship.ApplicableRules.IsOBBEBEX_Offshore == true) 
                            && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sea_FP))) {
                    sigmaHgRequirement.LoadScenario = "Transit_SD";
                }
                sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
                sigmaHgRequirement.LoadCase = xLCName;
                sigmaHgRequirement.SagHog = sagHog.ToString();
                sigmaHgRequirement.Draught = draught;
                sigmaHgRequirement.ReH = prPlate.Yield;
                sigmaHgRequirement.Msw = M_sw;
                sigmaHgRequirement.Mwv_LC = M_wv_LC;
                // Moment and stress components that this check does not compute are written as
                // explicit zeros in the record.
                sigmaHgRequirement.Mwh_LC = 0;
                sigmaHgRequirement.Msig_st = 0;
                sigmaHgRequirement.Msig_wt_LC = 0;
                sigmaHgRequirement.Omega_i_n50 = 0;
                sigmaHgRequirement.MaterialFactor = k;
                sigmaHgRequirement.Sigma_hg = sigma_hg;
                sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
                sigmaHgRequirement.sigma_hg_sw = 0;
                sigmaHgRequirement.sigma_sw = 0;
                sigmaHgRequirement.sigma_st = 0;
                sigmaHgRequirement.sigma_hg_dyn = 0;
                sigmaHgRequirement.sigma_wv_LC = 0;
                sigmaHgRequirement.sigma_wh_LC = 0;
                sigmaHgRequirement.sigma_wt_LC = 0;
                sigmaHgRequirement.Iy_net = xI_yS11A;
                sigmaHgRequirement.Iz_net = 0;
                sigmaHgRequirement.z1 = xz_NS11A;
                sigmaHgRequirement.I_omega_net = 0;
                // The pass flag is the same as utilization not above 1. For example, 0.9 gives
                // "Yes" and 1.05 gives "No!". A record kept as the worst case can still be a pass.
                if ((System.Math.Abs(sigma_hg) <= sigma_hg_perm)) {
                    sigmaHgRequirement.RequirementOK = "Yes";
                }
                else {
                    sigmaHgRequirement.RequirementOK = "No!";
                }
                // The record and its utilization are stored under the same index, so the stored
                // maximum always belongs to the stored record.
                prPlate.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }
            // The EPP check runs whether or not the plate record was replaced, because the EPP
            // keeps its own maximum. When an EPP exists, utilizationMax returns holding the EPP's
            // value, not the plate's.
            if ((prEPP != null)) {
                utilizationMax = prEPP.GetHgStrengtResultMax(idxCurr);
                if ((utilizationCur > utilizationMax)) {
                    sigmaHgRequirement = new RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement();
                    sigmaHgRequirement.XPos = XPositionInmm;
                    sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                    sigmaHgRequirement.Panel = prPlate.prPanel.Name;
                    sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
                    sigmaHgRequirement.Plate = prPlate.Name;
                    sigmaHgRequirement.EPPId = prEPP.Id;
                    // The EPP record gives the EPP's end points rather than the plate's.
                    sigmaHgRequirement.StartY = prEPP.StartPoint.Y;
                    sigmaHgRequirement.StartZ = prEPP.StartPoint.Z;
                    sigmaHgRequirement.EndY = prEPP.EndPoint.Y;
                    sigmaHgRequirement.EndZ = prEPP.EndPoint.Z;
                    sigmaHgRequirement.LoadScenario = loadScenario.ToString();
                    if (((Ship.ApplicableRules.IsOBBEBEX_Offshore == true) 
                                && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sea_FP))) {
                        sigmaHgRequirement.LoadScenario = "Transit_SD";
                    }
                    sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
                    sigmaHgRequirement.LoadCase = xLCName;
                    sigmaHgRequirement.SagHog = sagHog.ToString();
                    sigmaHgRequirement.Draught = draught;
                    // Yield strength here is the EPP's minimum yield, not the plate's yield.
                    sigmaHgRequirement.ReH = prEPP.MinYield;
                    sigmaHgRequirement.Msw = M_sw;
                    sigmaHgRequirement.Mwv_LC = M_wv_LC;
                    sigmaHgRequirement.Mwh_LC = 0;
                    sigmaHgRequirement.Msig_st = 0;
                    sigmaHgRequirement.Msig_wt_LC = 0;
                    sigmaHgRequirement.Omega_i_n50 = 0;
                    sigmaHgRequirement.MaterialFactor = k;
                    sigmaHgRequirement.Sigma_hg = sigma_hg;
                    sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
                    sigmaHgRequirement.sigma_hg_sw = 0;
                    sigmaHgRequirement.sigma_sw = 0;
                    sigmaHgRequirement.sigma_st = 0;
                    sigmaHgRequirement.sigma_hg_dyn = 0;
                    sigmaHgRequirement.sigma_wv_LC = 0;
                    sigmaHgRequirement.sigma_wh_LC = 0;
                    sigmaHgRequirement.sigma_wt_LC = 0;
                    sigmaHgRequirement.Iy_net = xI_yS11A;
                    sigmaHgRequirement.Iz_net = 0;
                    sigmaHgRequirement.z1 = xz_NS11A;
                    sigmaHgRequirement.I_omega_net = 0;
                    if ((System.Math.Abs(sigma_hg) <= sigma_hg_perm)) {
                        sigmaHgRequirement.RequirementOK = "Yes";
                    }
                    else {
                        sigmaHgRequirement.RequirementOK = "No!";
                    }
                    prEPP.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
                    prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the worst shear case per slot, in the same way as the bending version. Utilization
        /// is |tau_hg| / tau_hg_perm, checked against the maximum stored at idxTau_hg_SD, first on
        /// the plate and then on the EPP. The record also carries the shear-force sign case, the
        /// shear loads, the unit shear flow and the plate thicknesses. Example: tau_hg = 90 and
        /// tau_hg_perm = 120 give 0.75, which replaces a stored 0.6.
        /// </summary>
        public static bool Save_tau_hg_results_if_worst_case0a81e06f_c84a_47ae_9495_ff40ea1f37c7(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double Q_sw, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref double k, ref double tau_hg, ref double tau_st, ref double tau_wt_LC, ref double tau_sw, ref double tau_wv_LC, ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref double utilizationCur, ref double utilizationMax, ref int idxTau_hg_SD, ref int idxCurr, ref RuleInterfaces.MELVENIX_RV5.TauHgRequirement tauHgRequirement, ref double Q_wv_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref string xLCName, GALDALOR.ShipRules.Common.IRuleService Service = null) {
            idxCurr = idxTau_hg_SD;
            utilizationCur = System.Math.Abs((tau_hg / tau_hg_perm));
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
            // The test is strict, so an equal later case does not overwrite the stored record.
            if ((utilizationCur > utilizationMax)) {
                tauHgRequirement = new RuleInterfaces.MELVENIX_RV5.TauHgRequirement();
                tauHgRequirement.XPos = XPositionInmm;
                tauHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                tauHgRequirement.Panel = prPlate.prPanel.Name;
                tauHgRequirement.PlateScriptID = prPlate.ScriptId;
                tauHgRequirement.Plate = prPlate.Name;
                tauHgRequirement.EPPId = " ";
                if ((prEPP != null)) {
                    tauHgRequirement.EPPId = prEPP.Id;
                }
                tauHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                tauHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                tauHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                tauHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                tauHgRequirement.LoadScenario = loadScenario.ToString();
                if (((Ship.ApplicableRules.IsOBBEBEX_Offshore == true) 
                            && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sea_FP))) {
                    tauHgRequirement.LoadScenario = "Transit_SD";
                }
                tauHgRequirement.LoadingCondition = loadingCondition.Name;
                tauHgRequirement.LoadCase = xLCName;
                tauHgRequirement.SagHog = sagHog.ToString();
                // PosNeg records the shear-force sign case as text. It does not enter the
                // utilization.
                tauHgRequirement.PosNeg = posNegSWSF.ToString();
                tauHgRequirement.Draught = draught;
                tauHgRequirement.ReH = prPlate.Yield;
                tauHgRequirement.Qsw = Q_sw;
                tauHgRequirement.Qwv_LC = Q_wv_LC;
                tauHgRequirement.Mtau_st = 0;
                tauHgRequirement.Mtau_wt_LC = 0;
                tauHgRequirement.S_omegai = 0;
                // The sign is flipped to match the value passed to the tau calculation in
                // Calculate_sigma_hg__tau_hg.
                tauHgRequirement.q_vi_n50 = -prLCP.UnitShearForceZ;
                // Gross, net and effective net thickness are recorded. The effective net thickness
                // is the one the tau calculation uses.
                tauHgRequirement.t_gr = prPlate.GrossThickness;
                tauHgRequirement.t_net = prPlate.NetThickness;
                tauHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                tauHgRequirement.MaterialFactor = k;
                tauHgRequirement.Tau_hg = tau_hg;
                tauHgRequirement.Tau_hg_perm = tau_hg_perm;
                tauHgRequirement.tau_hg_sw = 0;
                tauHgRequirement.tau_sw = 0;
                tauHgRequirement.tau_st = 0;
                tauHgRequirement.tau_hg_dyn = 0;
                tauHgRequirement.tau_wv_LC = 0;
                tauHgRequirement.tau_wt_LC = 0;
                tauHgRequirement.I_omega_net = 0;
                tauHgRequirement.DeltaQ = 0;
                // As with bending, "Yes" means |tau_hg| is at most the permissible value, that is,
                // utilization not above 1.
                if ((System.Math.Abs(tau_hg) <= tau_hg_perm)) {
                    tauHgRequirement.RequirementOK = "Yes";
                }
                else {
                    tauHgRequirement.RequirementOK = "No!";
                }
                prPlate.SetHgStrengtResult(idxCurr, tauHgRequirement);
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }
            // The EPP is compared with its own stored maximum, so it can be updated even when the
            // plate's maximum was not beaten. ReH in this branch stays the plate yield.
            if ((prEPP != null)) {
                utilizationMax = prEPP.GetHgStrengtResultMax(idxCurr);
                if ((utilizationCur > utilizationMax)) {
                    tauHgRequirement = new RuleInterfaces.MELVENIX_RV5.TauHgRequirement();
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
                    if (((Ship.ApplicableRules.IsOBBEBEX_Offshore == true) 
                                && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sea_FP))) {
                        tauHgRequirement.LoadScenario = "Transit_SD";
                    }
                    tauHgRequirement.LoadingCondition = loadingCondition.Name;
                    tauHgRequirement.LoadCase = xLCName;
                    tauHgRequirement.SagHog = sagHog.ToString();
                    tauHgRequirement.PosNeg = posNegSWSF.ToString();
                    tauHgRequirement.Draught = draught;
                    tauHgRequirement.ReH = prPlate.Yield;
                    tauHgRequirement.Qsw = Q_sw;
                    tauHgRequirement.Qwv_LC = Q_wv_LC;
                    tauHgRequirement.Mtau_st = 0;
                    tauHgRequirement.Mtau_wt_LC = 0;
                    tauHgRequirement.S_omegai = 0;
                    tauHgRequirement.q_vi_n50 = -prLCP.UnitShearForceZ;
                    tauHgRequirement.t_gr = prPlate.GrossThickness;
                    tauHgRequirement.t_net = prPlate.NetThickness;
                    tauHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                    tauHgRequirement.MaterialFactor = k;
                    tauHgRequirement.Tau_hg = tau_hg;
                    tauHgRequirement.Tau_hg_perm = tau_hg_perm;
                    tauHgRequirement.tau_hg_sw = 0;
                    tauHgRequirement.tau_sw = 0;
                    tauHgRequirement.tau_st = 0;
                    tauHgRequirement.tau_hg_dyn = 0;
                    tauHgRequirement.tau_wv_LC = 0;
                    tauHgRequirement.tau_wt_LC = 0;
                    tauHgRequirement.I_omega_net = 0;
                    tauHgRequirement.DeltaQ = 0;
                    if ((System.Math.Abs(tau_hg) <= tau_hg_perm)) {
                        tauHgRequirement.RequirementOK = "Yes";
                    }
                    else {
                        tauHgRequirement.RequirementOK = "No!";
                    }
                    // The record is written before its utilization, so the EPP slot and its
                    // maximum describe the same case.
                    prEPP.SetHgStrengtResult(idxCurr, tauHgRequirement);
                    prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the steel type, tensile strength and name from the plate's material and passes
        /// them, with the plate yield, to the rule routine, which writes k through its out
        /// argument. The three material values also go back to the caller by ref. This must run
        /// before the calculation step, which uses k for the permissible stresses.
        /// </summary>
        public static bool Calculate_material_factor503b7569_fae3_4c3b_85a1_4ea87ce6b0c7(ref double k, ref string materialName, ref double tensileRm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null) {
            steelType = prPlate.Plate.Material.MaterialTypeId;
            tensileRm = prPlate.Plate.Material.TensileStrength;
            materialName = prPlate.Plate.Material.Name;
            Rules.MaterialFactor_k_OK(steelType, prPlate.Yield, tensileRm, materialName, out k);
            return true;
        }

        /// <summary>
        /// Finds the plate's EPP for the current LCP in two passes. The first pass looks for an EPP
        /// at the same position. Only if none is found does the second look for an EPP whose span
        /// holds the LCP. In each pass, the first match in list order wins. Example: with three
        /// EPPs, where none share the position and the second holds the point, EPPIndex becomes 1.
        /// With no match, or an empty list, EPPIndex is -1 and prEPP is null.
        /// </summary>
        public static bool Search_EPPd0fd0db2_213d_4e8e_835b_a2db805c92fd(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref int EPPIndex, ref int EPPIndex2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null) {
            EPPIndex = -1;
            EPPIndex2 = 0;
            while ((EPPIndex2 < prPlate.EPPs.Count)) {
                prEPP = prPlate.EPPs[EPPIndex2];
                // The exact-position test is tried first, so an EPP sitting on the point is
                // preferred over an earlier EPP that only spans it.
                if (prEPP.IsSameLCP(prLCP.Position)) {
                    EPPIndex = EPPIndex2;
                    break;
                }
                EPPIndex2 = (EPPIndex2 + 1);
            }
            // The second pass starts from index 0 again, and runs only when the first pass found
            // nothing.
            if ((EPPIndex < 0)) {
                EPPIndex2 = 0;
                while ((EPPIndex2 < prPlate.EPPs.Count)) {
                    prEPP = prPlate.EPPs[EPPIndex2];
                    if (prEPP.IsLCPonEPP(prLCP.Position)) {
                        EPPIndex = EPPIndex2;
                        break;
                    }
                    EPPIndex2 = (EPPIndex2 + 1);
                }
            }
            // The loops leave the last EPP examined in prEPP even when it did not match. Clearing
            // it and then reloading by index makes prEPP either the match or null.
            prEPP = null;
            if ((EPPIndex >= 0)) {
                prEPP = prPlate.EPPs[EPPIndex];
            }
            return true;
        }

        /// <summary>
        /// Picks the load set for the sag or hog case and computes the bending and shear stresses
        /// at the LCP. It scales them by the plate's efficiencies and then gets each permissible
        /// value together with an equivalent stress. The scaled raw stresses are kept in xSigHgS11A
        /// and xTauHgS11A. sigma_hg and tau_hg come back holding the equivalent stresses. Each rule
        /// call overwrites xNumErr, so only the last call's error code remains.
        /// </summary>
        public static bool Calculate_sigma_hg__tau_hg036fba19_bf67_48ce_92e0_e523ef287315(ref double M_sw, ref double Q_sw, ref double xM_wv_hogS11A, ref double xM_wv_sagS11A, ref double xM_sw_lchogS11A, ref double xM_sw_lcsagS11A, ref double xQ_sw_lchogS11A, ref double xQ_sw_lcsagS11A, ref double xQ_wv_lchogS11A, ref double xQ_wv_lcsagS11A, ref double xz_NS11A, ref double xI_yS11A, ref double XdL, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double k, ref double sigma_hg, ref double tau_hg, ref double sigma_hg_perm, ref double tau_hg_perm, ref int xNumErr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref double xSigEq, ref double xSigHgS11A, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref string xLCName, ref double xTauEq, ref double xTauHgS11A, ref double M_wv_LC, ref double Q_wv_LC, GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Any value other than Hog takes the sag branch. The load case name is set to match,
            // for the saved records.
            if ((sagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog)) {
                xLCName = "S11A, hogg";
                M_sw = xM_sw_lchogS11A;
                M_wv_LC = xM_wv_hogS11A;
                Q_sw = xQ_sw_lchogS11A;
                Q_wv_LC = xQ_wv_lchogS11A;
            }
            else {
                xLCName = "S11A, sagg";
                M_sw = xM_sw_lcsagS11A;
                M_wv_LC = xM_wv_sagS11A;
                Q_sw = xQ_sw_lcsagS11A;
                Q_wv_LC = xQ_wv_lcsagS11A;
            }
            // The LCP's Z coordinate is divided by 1000 before it is passed as the vertical
            // position for the bending stress.
            Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(0, M_sw, M_wv_LC, xI_yS11A, xz_NS11A, (prLCP.Position.Z / 1000), out sigma_hg, out xNumErr);
            // The unit shear force is negated here, and the save method records the same negated
            // value.
            Rules.OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(0, Q_sw, Q_wv_LC, prPlate.NetThicknessEffective, -(prLCP.UnitShearForceZ), out tau_hg, out xNumErr);
            // The bending efficiency applies only below 100, so it can lower sigma but never raise
            // it. For example, 150 at 80 becomes 120, while 150 at 100 or above stays 150.
            if ((prPlate.BendingEfficiency < 100)) {
                sigma_hg = ((sigma_hg * prPlate.BendingEfficiency) 
                            / 100);
            }
            // The shear efficiency applies whatever its value. For example, 60 at 50 gives 30, and
            // a value above 100 would increase tau.
            tau_hg = ((tau_hg * prPlate.ShearEfficiency) 
                        / 100);
            // The two permissible calls differ only in their second argument, 0 here and 1 in the
            // next call. Both receive the scaled sigma and tau. The first returns the bending
            // equivalent stress and its limit, and the second returns the shear equivalent stress
            // and its limit.
            Rules.OBBEBEX_Pt5_Ch2_Sec4_2_4_2_perm(0, 0, false, XdL, prPlate.Yield, k, sigma_hg, tau_hg, out xSigEq, out sigma_hg_perm, out xNumErr);
            Rules.OBBEBEX_Pt5_Ch2_Sec4_2_4_2_perm(0, 1, false, XdL, prPlate.Yield, k, sigma_hg, tau_hg, out xTauEq, out tau_hg_perm, out xNumErr);
            // The raw values must be copied before sigma_hg and tau_hg are overwritten by the
            // equivalent stresses, or they would be lost. Save_sigma_hg_results records xSigHgS11A
            // as sigma_hg_sw.
            xSigHgS11A = sigma_hg;
            sigma_hg = xSigEq;
            xTauHgS11A = tau_hg;
            tau_hg = xTauEq;
            return true;
        }

        /// <summary>
        /// Builds one bending record for the current LCP and appends it to the list on every call,
        /// pass or fail, without comparing utilizations or touching the plate's stored slots. The
        /// location is the LCP point itself, so start and end coincide. sigma_hg_sw holds the
        /// scaled stress from before the equivalent-stress step, while Sigma_hg holds the
        /// equivalent stress.
        /// </summary>
        public static bool Save_sigma_hg_results(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double M_sw, ref double xz_NS11A, ref double xI_yS11A, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref double k, ref double sigma_hg, ref double sigma_st, ref double sigma_wt_LC, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double sigma_hg_perm, ref int idxSig_hg_SD, ref int idxCurr, ref RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement sigmaHgRequirement, ref RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement sigmaHgReqS11AList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref double xSigHgS11A, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref string xLCName, ref double M_wv_LC, GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // idxCurr is only set and passed back here. This method reads and writes no indexed
            // slot.
            idxCurr = idxSig_hg_SD;
            sigmaHgRequirement = new RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement();
            sigmaHgRequirement.XPos = XPositionInmm;
            sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
            sigmaHgRequirement.Panel = prPlate.prPanel.Name;
            sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
            sigmaHgRequirement.Plate = prPlate.Name;
            sigmaHgRequirement.EPPId = " ";
            if ((prEPP != null)) {
                sigmaHgRequirement.EPPId = prEPP.Id;
            }
            // The start and end are both the LCP position, so the record marks a single point
            // rather than the plate or an EPP.
            sigmaHgRequirement.StartY = prLCP.Position.Y;
            sigmaHgRequirement.StartZ = prLCP.Position.Z;
            sigmaHgRequirement.EndY = prLCP.Position.Y;
            sigmaHgRequirement.EndZ = prLCP.Position.Z;
            // No offshore relabelling is applied here, so Sea_FP keeps its own name in the list.
            sigmaHgRequirement.LoadScenario = loadScenario.ToString();
            sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
            sigmaHgRequirement.LoadCase = xLCName;
            sigmaHgRequirement.SagHog = sagHog.ToString();
            sigmaHgRequirement.Draught = draught;
            sigmaHgRequirement.ReH = prPlate.Yield;
            sigmaHgRequirement.Msw = M_sw;
            sigmaHgRequirement.Mwv_LC = M_wv_LC;
            sigmaHgRequirement.Mwh_LC = 0;
            sigmaHgRequirement.Msig_st = 0;
            sigmaHgRequirement.Msig_wt_LC = 0;
            sigmaHgRequirement.Omega_i_n50 = 0;
            sigmaHgRequirement.MaterialFactor = k;
            sigmaHgRequirement.Sigma_hg = sigma_hg;
            sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
            sigmaHgRequirement.sigma_hg_sw = xSigHgS11A;
            sigmaHgRequirement.sigma_sw = 0;
            sigmaHgRequirement.sigma_st = 0;
            sigmaHgRequirement.sigma_hg_dyn = 0;
            sigmaHgRequirement.sigma_wv_LC = 0;
            sigmaHgRequirement.sigma_wh_LC = 0;
            sigmaHgRequirement.sigma_wt_LC = 0;
            sigmaHgRequirement.Iy_net = xI_yS11A;
            sigmaHgRequirement.Iz_net = 0;
            sigmaHgRequirement.z1 = xz_NS11A;
            sigmaHgRequirement.I_omega_net = 0;
            // Pass when the magnitude of the equivalent stress is at most the permissible value.
            // For example, 190 against 200 gives "Yes".
            if ((System.Math.Abs(sigma_hg) <= sigma_hg_perm)) {
                sigmaHgRequirement.RequirementOK = "Yes";
            }
            else {
                sigmaHgRequirement.RequirementOK = "No!";
            }
            // Appending on every call means repeated calls for the same LCP and case add duplicate
            // entries.
            sigmaHgReqS11AList.Add(sigmaHgRequirement);
            return true;
        }
    }
}
