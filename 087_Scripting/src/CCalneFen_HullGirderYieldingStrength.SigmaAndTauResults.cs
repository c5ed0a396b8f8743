/*
 * Checks hull girder normal stress and shear stress against their permissible values for one
 * plate, and for its EPP when one is given, keeping only the worst case per result index.
 * Calculate_tau_hg works out the shear stress parts and the permissible shear stress. The two
 * Save_*_if_worst_case methods turn a stress into a utilization, compare it with the stored
 * maximum for that index, and on a new maximum build a requirement record and write it back with
 * the new maximum. Initialize_Load_Cases fills the load case list that the caller loops over, and
 * the last method copies the dynamic load case number into the rule interface structure.
 */
using System;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Brix.Units;

namespace Scripting
{
    /// <summary>
    /// HullGirderYieldingStrength from MELVENIX-RV5
    /// </summary>
    public partial class CCalneFen_HullGirderYieldingStrength : TaskDiagramBase
    {
        /// <summary>
        /// Comparing current stress with max stress at pos., and then saves it in PrPlate object if max
        /// </summary>
        public static bool Save_sigma_hg_results_if_worst_case(ref Ship Ship, ref double XPositionInmm,
            ref PrEPP prEPP, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double I_omega,
            ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition,
            ref CSRHSagHogEnum sagHog,
            ref double draught, ref double k, ref double sigma_hg, ref double sigma_st, ref double sigma_wt_LC,
            ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw,
            ref double sigma_wv_LC, ref double sigma_wh_LC, ref double sigma_wv, ref double sigma_wh,
            ref double sigma_hg_perm, ref double utilizationCur, ref double utilizationMax,
            ref int idxSig_hg_SD, ref int idxCurr,
            ref RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement sigmaHgRequirement, ref double M_wh, ref double M_wv,
            ref PrPlate prPlate, ref PrLCP prLCP,
            IRuleService Service = null)
        {
            // Normal stress results always go to the idxSig_hg_SD slot. Unlike the shear method,
            // this method does not switch index on the static or dynamic nature of the load case.
            idxCurr = idxSig_hg_SD;
            // Utilization is the ratio of the magnitude of the stress to the permissible value,
            // for example |-180| / 175 = 1.029. If sigma_hg_perm is zero, double division gives
            // Infinity, or NaN when sigma_hg is also zero. NaN compares false below, so no result
            // is stored for it.
            utilizationCur = Math.Abs(sigma_hg / sigma_hg_perm);
            //Comparing with max at pos., and saving it in prPlate object
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
            // The comparison is strict, so a later case with equal utilization keeps the record
            // saved first. Together with the stored maximum, this makes repeated calls over
            // loading conditions and load cases keep only the governing case per plate and index.
            if (utilizationCur > utilizationMax)
            {
                // A new record is built on every new maximum rather than reused. The reference
                // parameter ends up holding the last record built in this call, which is the EPP
                // record if that one is also a new maximum.
                sigmaHgRequirement = new RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement();
                sigmaHgRequirement.XPos = XPositionInmm;
                sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                sigmaHgRequirement.Panel = prPlate.prPanel.Name;
                sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
                sigmaHgRequirement.Plate = prPlate.Name;
                // A single space marks "no EPP" in the record when prEPP is null.
                sigmaHgRequirement.EPPId = " ";
                if (prEPP != null)
                {
                    sigmaHgRequirement.EPPId = prEPP.Id;
                }
                // The plate record takes its coordinates from the plate itself. The EPP record
                // further down uses the EPP start and end points instead.
                sigmaHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                sigmaHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                sigmaHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                sigmaHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                sigmaHgRequirement.LoadScenario = loadScenario.ToString();
                // For offshore rule sets, the Transit scenario is written with an "_SD" suffix.
                // Every other scenario keeps its enum name.
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
                {
                    if (loadScenario == CSRHLoadScenarioEnum.Transit)
                    {
                        sigmaHgRequirement.LoadScenario = "Transit_SD";
                    }
                }
                sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
                // The load case label is always built with the "UR S11 - " prefix plus sag or hog,
                // whatever load case the caller is actually evaluating.
                sigmaHgRequirement.LoadCase = "UR S11 - " + sagHog.ToString();
                sigmaHgRequirement.SagHog = sagHog.ToString();
                sigmaHgRequirement.Draught = draught;
                sigmaHgRequirement.ReH = prPlate.Yield;
                sigmaHgRequirement.Msw = M_sw;
                sigmaHgRequirement.Mwv_LC = M_wv;
                sigmaHgRequirement.Mwh_LC = M_wh;
                // The two moment fields and the sigma_wt_LC field are written as fixed zeros in
                // this record.
                sigmaHgRequirement.Msig_st = 0.0;
                sigmaHgRequirement.Msig_wt_LC = 0.0;
                sigmaHgRequirement.Omega_i_n50 = prLCP.UnitWarping;
                sigmaHgRequirement.MaterialFactor = k;
                sigmaHgRequirement.Sigma_hg = sigma_hg;
                sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
                sigmaHgRequirement.sigma_hg_sw = sigma_hg_sw;
                sigmaHgRequirement.sigma_sw = sigma_sw;
                sigmaHgRequirement.sigma_st = sigma_st;
                sigmaHgRequirement.sigma_hg_dyn = sigma_hg_dyn;
                sigmaHgRequirement.sigma_wv_LC = sigma_wv;
                sigmaHgRequirement.sigma_wh_LC = sigma_wh;
                sigmaHgRequirement.sigma_wt_LC = 0.0;
                sigmaHgRequirement.Iy_net = I_y;
                sigmaHgRequirement.Iz_net = I_z;
                sigmaHgRequirement.z1 = z_N;
                sigmaHgRequirement.I_omega_net = I_omega;

                // The pass flag checks the same limit as the utilization, so it is "Yes" exactly
                // when utilizationCur is at most 1 (with a positive permissible stress). For
                // example, |-180| > 175 gives "No!".
                if (Math.Abs(sigma_hg) <= sigma_hg_perm)
                {
                    sigmaHgRequirement.RequirementOK = "Yes";
                }
                else
                {
                    sigmaHgRequirement.RequirementOK = "No!";
                }
                // The record and its maximum are stored under the same index, and the maximum is
                // what the next call compares against. Storing the record without the maximum
                // would let a lower later case overwrite it.
                prPlate.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }

            //Comparing EPP with max at pos., and saving it in prEPP object
            if (prEPP != null)
            {
                // The EPP keeps its own maximum, separate from the plate's, under the same index.
                // It is compared with the utilization already computed for the plate, so an EPP
                // can get a new record even when the plate does not.
                utilizationMax = prEPP.GetHgStrengtResultMax(idxCurr);
                if (utilizationCur > utilizationMax)
                {
                    sigmaHgRequirement = new RuleInterfaces.MELVENIX_RV5.SigmaHgRequirement();
                    sigmaHgRequirement.XPos = XPositionInmm;
                    sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                    sigmaHgRequirement.Panel = prPlate.prPanel.Name;
                    sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
                    sigmaHgRequirement.Plate = prPlate.Name;
                    sigmaHgRequirement.EPPId = prEPP.Id;
                    // The EPP geometry replaces the plate's start and end points, so the record
                    // locates the EPP within the plate.
                    sigmaHgRequirement.StartY = prEPP.StartPoint.Y;
                    sigmaHgRequirement.StartZ = prEPP.StartPoint.Z;
                    sigmaHgRequirement.EndY = prEPP.EndPoint.Y;
                    sigmaHgRequirement.EndZ = prEPP.EndPoint.Z;
                    sigmaHgRequirement.LoadScenario = loadScenario.ToString();
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        if (loadScenario == CSRHLoadScenarioEnum.Transit)
                        {
                            sigmaHgRequirement.LoadScenario = "Transit_SD";
                        }
                    }
                    sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
                    sigmaHgRequirement.LoadCase = "UR S11 - " + sagHog.ToString();
                    sigmaHgRequirement.SagHog = sagHog.ToString();
                    sigmaHgRequirement.Draught = draught;
                    // The yield stored for the EPP is its MinYield, whereas the plate record uses
                    // the plate Yield.
                    sigmaHgRequirement.ReH = prEPP.MinYield;
                    sigmaHgRequirement.Msw = M_sw;
                    sigmaHgRequirement.Mwv_LC = M_wv;
                    sigmaHgRequirement.Mwh_LC = M_wh;
                    sigmaHgRequirement.Msig_st = 0.0;
                    sigmaHgRequirement.Msig_wt_LC = 0.0;
                    sigmaHgRequirement.Omega_i_n50 = prLCP.UnitWarping;
                    sigmaHgRequirement.MaterialFactor = k;
                    sigmaHgRequirement.Sigma_hg = sigma_hg;
                    sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
                    sigmaHgRequirement.sigma_hg_sw = sigma_hg_sw;
                    sigmaHgRequirement.sigma_sw = sigma_sw;
                    sigmaHgRequirement.sigma_st = sigma_st;
                    sigmaHgRequirement.sigma_hg_dyn = sigma_hg_dyn;
                    sigmaHgRequirement.sigma_wv_LC = sigma_wv;
                    sigmaHgRequirement.sigma_wh_LC = sigma_wh;
                    sigmaHgRequirement.sigma_wt_LC = 0.0;
                    sigmaHgRequirement.Iy_net = I_y;
                    sigmaHgRequirement.Iz_net = I_z;
                    sigmaHgRequirement.z1 = z_N;
                    sigmaHgRequirement.I_omega_net = I_omega;
                    if (Math.Abs(sigma_hg) <= sigma_hg_perm)
                    {
                        sigmaHgRequirement.RequirementOK = "Yes";
                    }
                    else
                    {
                        sigmaHgRequirement.RequirementOK = "No!";
                    }
                    prEPP.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
                    prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }
            }
            // The method always returns true. Its results reach the caller only through the
            // reference parameters and the objects it updates.
            return true;
        }

        /// <summary>
        /// Calculating tau_hg
        /// </summary>
        public static bool Calculate_tau_hg(ref Ship Ship,
            ref double Q_sw, ref double k, ref double tau_hg,
            ref double tau_sw, ref double tau_hg_sw,  ref double tau_hg_dyn,
            ref double tau_wv, ref double tau_hg_perm, ref double Q_wv,
            ref PrPlate prPlate, ref PrLCP prLCP, ref double f_beta, IRuleService Service = null)
        {
            // All shear outputs are reset first, so no value from a previous call leaks into this
            // one.
            tau_hg = 0;
            tau_sw = 0;
            tau_wv = 0;
            tau_hg_sw = 0;
            tau_hg_dyn = 0;
            // The still water and vertical wave shear stresses use the same procedure with the
            // same negated unit shear flow and effective net thickness. Only the shear force
            // differs.
            Rules.tau_hg_OK(Q_sw, -prLCP.UnitShearForceZ, prPlate.NetThicknessEffective, out tau_sw);
            Rules.tau_hg_OK(Q_wv, -prLCP.UnitShearForceZ, prPlate.NetThicknessEffective, out tau_wv);
            // From MELVENIX-RV5, p.6, SEC2 H405
            f_beta = 1.02;
            // Only the wave part is scaled by f_beta. For example, tau_wv = 30 becomes 30.6 and
            // tau_sw stays unchanged.
            tau_wv = tau_wv * f_beta;
            tau_hg_sw = tau_sw;
            tau_hg_dyn = tau_wv;
            // ShearEfficiency is applied as a percentage. With tau_hg_sw = 20, tau_hg_dyn = 30.6
            // and ShearEfficiency = 90, tau_hg = 50.6 × 90 / 100 = 45.54. The sum is signed, so
            // opposite signs of the two parts reduce the total.
            tau_hg = (tau_hg_sw + tau_hg_dyn) * prPlate.ShearEfficiency / 100;
            // Ships that are both Melvenix_IACS and OreCarrier take the permissible shear stress
            // from a value in the applicable rules divided by k. All other ships get it from the
            // rule library call.
            if (Ship.ApplicableRules.IsMelvenix_IACS && Ship.ApplicableRules.IsOreCarrier)
            {
                tau_hg_perm = Ship.ApplicableRules.NewAllowableShearStress / k;
            }
            else
            {
                Rules.tau_hg_perm_OK(true, k, out tau_hg_perm);
            }
            return true;
        }

        /// <summary>
        /// Comparing current stress with max stress at pos., and then saves it in PrPlate object if max
        /// </summary>
        public static bool Save_tau_hg_results_if_worst_case(ref Ship Ship, ref double XPositionInmm, ref PrEPP prEPP,
            ref double Q_sw, ref double deltaQ_mdf, ref double I_omega,
            ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase,
            ref CSRHSagHogEnum sagHog, ref double draught, ref double k,
            ref double tau_hg, ref double tau_st, ref double tau_wt_LC, ref double tau_sw, ref double tau_wv_LC,
            ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref double utilizationCur,
            ref double utilizationMax, ref int idxTau_hg_SD, ref int idxTau_hg_S, ref int idxCurr,
            ref RuleInterfaces.MELVENIX_RV5.TauHgRequirement tauHgRequirement, ref CSRHPosNegSWSFEnum posNegSWSF, ref double Q_wv,
            ref PrPlate prPlate, ref PrLCP prLCP, IRuleService Service = null)
        {
            // Unlike normal stress, shear results go to the dynamic or the static slot depending
            // on whether the loading condition counts this load case as dynamic. Each slot
            // therefore keeps its own worst case.
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                idxCurr = idxTau_hg_SD;
            }
            else
            {
                idxCurr = idxTau_hg_S;
            }

            // If tau_hg_perm is zero, the division yields Infinity or NaN. NaN never beats the
            // stored maximum, so such a case is not saved.
            utilizationCur = Math.Abs(tau_hg / tau_hg_perm);
            //	Comparing current stress with max stress at pos., and then saves it in prPlate object if max
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
            if (utilizationCur > utilizationMax)
            {
                tauHgRequirement = new RuleInterfaces.MELVENIX_RV5.TauHgRequirement();
                tauHgRequirement.XPos = XPositionInmm;
                tauHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                tauHgRequirement.Panel = prPlate.prPanel.Name;
                tauHgRequirement.PlateScriptID = prPlate.ScriptId;
                tauHgRequirement.Plate = prPlate.Name;
                // As for normal stress, a single space stands for "no EPP".
                tauHgRequirement.EPPId = " ";
                if (prEPP != null)
                {
                    tauHgRequirement.EPPId = prEPP.Id;
                }
                tauHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                tauHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                tauHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                tauHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                tauHgRequirement.LoadScenario = loadScenario.ToString();
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
                {
                    if (loadScenario == CSRHLoadScenarioEnum.Transit)
                    {
                        tauHgRequirement.LoadScenario = "Transit_SD";
                    }
                }
                tauHgRequirement.LoadingCondition = loadingCondition.Name;
                tauHgRequirement.LoadCase = "UR S11 - " + sagHog.ToString();
                tauHgRequirement.SagHog = sagHog.ToString();
                // The shear record also carries which sign of still water shear force was used.
                // Positive and negative shear force cases still compete for the same slot.
                tauHgRequirement.PosNeg = posNegSWSF.ToString();
                tauHgRequirement.Draught = draught;
                tauHgRequirement.ReH = prPlate.Yield;
                tauHgRequirement.Qsw = Q_sw;
                tauHgRequirement.Qwv_LC = Q_wv;
                tauHgRequirement.Mtau_st = 0.0;
                tauHgRequirement.Mtau_wt_LC = 0.0;
                tauHgRequirement.S_omegai = prLCP.StaticSectorialMoment;
                // The negated unit shear flow is stored exactly as it was passed to the stress
                // calculation, so the record shows the input of the reported tau_sw and tau_wv.
                tauHgRequirement.q_vi_n50 = -prLCP.UnitShearForceZ;
                tauHgRequirement.t_gr = prPlate.GrossThickness;
                tauHgRequirement.t_net = prPlate.NetThickness;
                tauHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                tauHgRequirement.MaterialFactor = k;
                tauHgRequirement.Tau_hg = tau_hg;
                tauHgRequirement.Tau_hg_perm = tau_hg_perm;
                tauHgRequirement.tau_hg_sw = tau_hg_sw;
                tauHgRequirement.tau_sw = tau_sw;
                tauHgRequirement.tau_st = tau_st;
                tauHgRequirement.tau_hg_dyn = tau_hg_dyn;
                tauHgRequirement.tau_wv_LC = tau_wv_LC;
                tauHgRequirement.tau_wt_LC = tau_wt_LC;
                tauHgRequirement.I_omega_net = I_omega;
                tauHgRequirement.DeltaQ = deltaQ_mdf;
                // The pass flag uses the same limit as the utilization. For example, |45.54| <= 50
                // gives "Yes".
                if (Math.Abs(tau_hg) <= tau_hg_perm)
                {
                    tauHgRequirement.RequirementOK = "Yes";
                }
                else
                {
                    tauHgRequirement.RequirementOK = "No!";
                }
                // The record and the new maximum must be written together under idxCurr, so that
                // the next comparison for this plate and index sees this utilization.
                prPlate.SetHgStrengtResult(idxCurr, tauHgRequirement);
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }

            //Comparing EPP with max at pos., and saving it in prEPP object
            if (prEPP != null)
            {
                // The EPP uses its own stored maximum but the plate's utilization. Which record
                // wins is decided separately for plate and EPP.
                utilizationMax = prEPP.GetHgStrengtResultMax(idxCurr);
                if (utilizationCur > utilizationMax)
                {
                    tauHgRequirement = new RuleInterfaces.MELVENIX_RV5.TauHgRequirement();
                    tauHgRequirement.XPos = XPositionInmm;
                    tauHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                    tauHgRequirement.Panel = prPlate.prPanel.Name;
                    tauHgRequirement.PlateScriptID = prPlate.ScriptId;
                    tauHgRequirement.Plate = prPlate.Name;
                    tauHgRequirement.EPPId = prEPP.Id;
                    // Only the coordinates and the EPP id differ from the plate record.
                    tauHgRequirement.StartY = prEPP.StartPoint.Y;
                    tauHgRequirement.StartZ = prEPP.StartPoint.Z;
                    tauHgRequirement.EndY = prEPP.EndPoint.Y;
                    tauHgRequirement.EndZ = prEPP.EndPoint.Z;
                    tauHgRequirement.LoadScenario = loadScenario.ToString();
                    if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
                    {
                        if (loadScenario == CSRHLoadScenarioEnum.Transit)
                        {
                            tauHgRequirement.LoadScenario = "Transit_SD";
                        }
                    }
                    tauHgRequirement.LoadingCondition = loadingCondition.Name;
                    tauHgRequirement.LoadCase = "UR S11 - " + sagHog.ToString();
                    tauHgRequirement.SagHog = sagHog.ToString();
                    tauHgRequirement.PosNeg = posNegSWSF.ToString();
                    tauHgRequirement.Draught = draught;
                    // Here the yield comes from the plate, while the normal stress EPP record uses
                    // the EPP MinYield.
                    tauHgRequirement.ReH = prPlate.Yield;
                    tauHgRequirement.Qsw = Q_sw;
                    tauHgRequirement.Qwv_LC = Q_wv;
                    tauHgRequirement.Mtau_st = 0.0;
                    tauHgRequirement.Mtau_wt_LC = 0.0;
                    tauHgRequirement.S_omegai = prLCP.StaticSectorialMoment;
                    tauHgRequirement.q_vi_n50 = -prLCP.UnitShearForceZ;
                    tauHgRequirement.t_gr = prPlate.GrossThickness;
                    tauHgRequirement.t_net = prPlate.NetThickness;
                    tauHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                    tauHgRequirement.MaterialFactor = k;
                    tauHgRequirement.Tau_hg = tau_hg;
                    tauHgRequirement.Tau_hg_perm = tau_hg_perm;
                    tauHgRequirement.tau_hg_sw = tau_hg_sw;
                    tauHgRequirement.tau_sw = tau_sw;
                    tauHgRequirement.tau_st = tau_st;
                    tauHgRequirement.tau_hg_dyn = tau_hg_dyn;
                    tauHgRequirement.tau_wv_LC = tau_wv_LC;
                    tauHgRequirement.tau_wt_LC = tau_wt_LC;
                    tauHgRequirement.I_omega_net = I_omega;
                    tauHgRequirement.DeltaQ = deltaQ_mdf;
                    if (Math.Abs(tau_hg) <= tau_hg_perm)
                    {
                        tauHgRequirement.RequirementOK = "Yes";
                    }
                    else
                    {
                        tauHgRequirement.RequirementOK = "No!";
                    }
                    prEPP.SetHgStrengtResult(idxCurr, tauHgRequirement);
                    prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }
            }
            // The method always returns true. The results are left in the reference parameters,
            // the plate and the EPP.
            return true;
        }

        /// <summary>
        /// Initialising load cases for MELVENIX RV-C5
        /// </summary>
        public static bool Initialize_Load_Cases(ref CSRHLoadScenarioEnum loadScenario, ref ListCSRHLoadCaseEnum loadCasesArray,
            IRuleService Service = null)
        {
            // The list is cleared first so a reused list does not gather load cases from an
            // earlier scenario.
            loadCasesArray.Clear();
            // Dynamic scenarios get 22 load cases in sag/hog pairs, UR first and BOU second. Other
            // scenarios get only UR_S.
            if (UtilityMethods.IsDynamicLoadScenario(loadScenario))
            {
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_S11_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_S11_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_S1_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_S1_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C1_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C1_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C2_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C2_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C3_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C3_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C4_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C4_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C5_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_C5_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_S1_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_S1_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_C1_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_C1_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_C2_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_C2_Hog);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_C5_Sag);
                loadCasesArray.Add(CSRHLoadCaseEnum.BOU_C5_Hog);
            }
            else
            {
                loadCasesArray.Add(CSRHLoadCaseEnum.UR_S);
            }
            return true;
        }

        /// <summary>
        /// Initialising rule interface for dynamic load cases
        /// </summary>
        public static bool Initialize_Rule_Interfacesbbf53997_5cef_4280_af8b_aff6fb53e023
            (ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase,
        ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            // The loading condition decides whether the load case counts as dynamic for it. The
            // same check picks the shear result slot above.
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                // The enum value is narrowed to short, so its numeric value must fit in a short.
                rlsdef.dynLoadCaseNo = (short)loadCase;
            }
            else
            {
                // Zero marks a non-dynamic load case in rlsdef.
                rlsdef.dynLoadCaseNo = (short)0;
            }
            return true;
        }
    }
}
