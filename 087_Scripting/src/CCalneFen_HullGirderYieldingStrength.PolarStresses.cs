/*
 * Runs as static steps of a task diagram that check hull girder shear and polar ice bending and
 * shear requirements at plate load points, and record the results. The steps share state only
 * through their ref parameters. Create_result_lists allocates empty result lists.
 * Search_EPP6c30b76e_4c5f_4868_828d_8a5c77dc99fc resolves the EPP, if any, that the current load
 * point belongs to. Get_still_water_shear_force picks the signed shear force, and the
 * Calculate_polar_* steps fill stresses, utilisation and an "is calculated" flag that the matching
 * Save_polar_* step must read afterwards. Those save steps keep only the worst utilisation per
 * plate and per EPP in an indexed result slot, while Save_tau_hg_results_ appends a row on every
 * call.
 */
using System;
using GALDALOR.Shared.Attributes;
using GALDALOR.Shared.Utilities;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.CommandFramework;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.DataAccess;
using GALDALOR.ShipRules.Common.DiagramFramework;
using GALDALOR.ShipRules.Common.DiagramFramework.Tasks;
using GALDALOR.ShipRules.Common.Exceptions;
using GALDALOR.ShipRules.Common.NauticusComponentsAccess;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary.DataAccess;
using GALDALOR.ShipRules.RuleServiceLibrary.Results;
using GALDALOR.Brix.Rules;
using GALDALOR.Brix.Rules.Impl;
using GALDALOR.Brix.Rules.Corr;
using GALDALOR.Brix.Rules.Load;
using GALDALOR.Brix.Rules.Cont;
using GALDALOR.Brix.Rules.SN;
using GALDALOR.Brix.Rules.SS;
using GALDALOR.Brix.Rules.FE;
using GALDALOR.Brix.Rules.VL;
using GALDALOR.Brix.Rules.FL;
using GALDALOR.Brix.Rules.BS;
using GALDALOR.Brix.Rules.PR;
using GALDALOR.Brix.Rules.OBBEBEX;
using GALDALOR.Brix.Rules.Collections;
using GALDALOR.Brix.ClassRules.BinaryClasses;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CalcComponent;
using GALDALOR.Nauticus.Hull.LoadCalcComponent;
using GALDALOR.Nauticus.Hull.StressCalcComponent;
using GALDALOR.Nauticus.Hull.FatigueCalcComponent;
using GALDALOR.Nauticus.Hull.VesselLongitudinalStrengthCalcComponent;
using GALDALOR.Nauticus.Hull.CrackPropagationCalcComponent;
using GALDALOR.Nauticus.Hull.BucklingCalcComponent;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.FatigueAnalysisCalcComponent;
using GALDALOR.Nauticus.Hull.ShellBasedFemAnalysisCalcComponent;
using GALDALOR.Nauticus.Hull.BucklingAnalysisCalcComponent;
using GALDALOR.Nauticus.Hull.BucklingAnalysisCSRHCalcComponent;
using GALDALOR.Nauticus.Hull.BucklingAnalysisCSRTCalcComponent;
using GALDALOR.Nauticus.Hull.BucklingAnalysisPreProdCalcComponent;
using GALDALOR.Nauticus.Hull.BucklingAnalysisScriptCalcComponent;
using GALDALOR.Nauticus.Hull.BucklingAnalysisULSCalcComponent;
using GALDALOR.Nauticus.Hull.CrackPropagationAnalysisCalcComponent;
using GALDALOR.Nauticus.Hull.FrameAnalysisCalcComponent;
using GALDALOR.Nauticus.Hull.PropertyCalcComponent;
using GALDALOR.Nauticus.Hull.VesselLongitudinalStrengthAnalysisCalcComponent;
using GALDALOR.Nauticus.Hull.ScriptCalculations;

namespace Scripting
{
    /// <summary>
    /// Script 2005001_CTasks_CalneFen_HullGirderYieldingStrength
    /// </summary>
    public partial class CCalneFen_HullGirderYieldingStrength : TaskDiagramBase
    {
        /// <summary>
        /// Save tau_hg results
        /// 
        /// </summary>
        /// <param name="XPositionInmm"></param>
        /// <param name="prEPP"></param>
        /// <param name="Q_sw"></param>
        /// <param name="loadScenario"></param>
        /// <param name="loadingCondition"></param>
        /// <param name="sagHog"></param>
        /// <param name="draught"></param>
        /// <param name="k"></param>
        /// <param name="tau_hg"></param>
        /// <param name="tau_st"></param>
        /// <param name="tau_wt_LC"></param>
        /// <param name="tau_sw"></param>
        /// <param name="tau_wv_LC"></param>
        /// <param name="tau_hg_sw"></param>
        /// <param name="tau_hg_dyn"></param>
        /// <param name="tau_hg_perm"></param>
        /// <param name="idxTau_hg_SD"></param>
        /// <param name="idxCurr"></param>
        /// <param name="tauHgRequirement"></param>
        /// <param name="tauHgReqS11AList"></param>
        /// <param name="prLCP"></param>
        /// <param name="prPlate"></param>
        /// <param name="xLCName"></param>
        /// <param name="xTauHgS11A"></param>
        /// <param name="Q_wv_LC"></param>
        [ModifiesState]
        public static bool Save_tau_hg_results_(ref double XPositionInmm, [Brix_Specified_Object("NULL")]ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double Q_sw, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref double k, ref double tau_hg, ref double tau_st, ref double tau_wt_LC, ref double tau_sw, ref double tau_wv_LC, ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref int idxTau_hg_SD, ref int idxCurr, ref RuleInterfaces.MELVENIX_RV5.TauHgRequirement tauHgRequirement, ref RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement tauHgReqS11AList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref string xLCName, ref double xTauHgS11A, ref double Q_wv_LC, IRuleService Service = null)
        {
            // Records which result slot this call belongs to by copying the slot index into
            // idxCurr for the caller.
            idxCurr = idxTau_hg_SD;
            // A fresh record is built on every call, so rows already added to the list keep their
            // own values.
            tauHgRequirement = new RuleInterfaces.MELVENIX_RV5.TauHgRequirement();
            tauHgRequirement.XPos = XPositionInmm;
            // The panel is cast to MPilotObject only to read its ScriptId. If the panel is not of
            // that type, the cast throws an InvalidCastException.
            tauHgRequirement.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)(prPlate.prPanel.Panel)).ScriptId;
            tauHgRequirement.Panel = prPlate.prPanel.Name;
            tauHgRequirement.PlateScriptID = prPlate.ScriptId;
            tauHgRequirement.Plate = prPlate.Name;
            // A single space marks "no EPP", so the EPPId column is never null. It is overwritten
            // only when the search step resolved an EPP.
            tauHgRequirement.EPPId = " ";
            if ((prEPP != null))
            {
                tauHgRequirement.EPPId = prEPP.Id;
            }

            // Start and end are both set to the load point position, so this record describes a
            // single point rather than a span. The ice records instead use the plate or EPP end
            // points.
            tauHgRequirement.StartY = prLCP.Position.Y;
            tauHgRequirement.StartZ = prLCP.Position.Z;
            tauHgRequirement.EndY = prLCP.Position.Y;
            tauHgRequirement.EndZ = prLCP.Position.Z;
            // The enum values are stored as their names via ToString, so the record carries text
            // and not numbers.
            tauHgRequirement.LoadScenario = loadScenario.ToString();
            // The loading condition is cast to LoadingCondition only to read its display name.
            tauHgRequirement.LoadingCondition = ((GALDALOR.Nauticus.Hull.Model.LoadingCondition)(loadingCondition)).Name;
            tauHgRequirement.LoadCase = xLCName;
            tauHgRequirement.SagHog = sagHog.ToString();
            // The sign column is fixed to "-" here and does not depend on the sign of Q_sw.
            tauHgRequirement.PosNeg = "-";
            tauHgRequirement.Draught = draught;
            tauHgRequirement.ReH = prPlate.Yield;
            tauHgRequirement.Qsw = Q_sw;
            tauHgRequirement.Qwv_LC = Q_wv_LC;
            // These moment and area fields are set to zero because this save path does not compute
            // them.
            tauHgRequirement.Mtau_st = 0;
            tauHgRequirement.Mtau_wt_LC = 0;
            tauHgRequirement.S_omegai = 0;
            // The unit shear force is stored with its sign flipped. The polar tau_a calculation
            // passes the same negated value to the rules call.
            tauHgRequirement.q_vi_n50 = -prLCP.UnitShearForceZ;
            tauHgRequirement.t_gr = prPlate.GrossThickness;
            tauHgRequirement.t_net = prPlate.NetThickness;
            tauHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
            tauHgRequirement.MaterialFactor = k;
            tauHgRequirement.Tau_hg = tau_hg;
            tauHgRequirement.Tau_hg_perm = tau_hg_perm;
            // tau_hg_sw is filled from xTauHgS11A, not from the tau_hg_sw parameter, which this
            // method never reads.
            tauHgRequirement.tau_hg_sw = xTauHgS11A;
            // The individual stress components are reported as zero, and only Tau_hg, Tau_hg_perm
            // and tau_hg_sw carry values.
            tauHgRequirement.tau_sw = 0;
            tauHgRequirement.tau_st = 0;
            tauHgRequirement.tau_hg_dyn = 0;
            tauHgRequirement.tau_wv_LC = 0;
            tauHgRequirement.tau_wt_LC = 0;
            tauHgRequirement.I_omega_net = 0;
            tauHgRequirement.DeltaQ = 0;
            // The absolute value is compared, so a negative stress is treated like a positive one.
            // For example, tau_hg -95 with a permissible 100 gives "Yes", tau_hg 105 gives "No!",
            // and a value exactly equal to the limit passes.
            if ((Math.Abs(tau_hg) <= tau_hg_perm))
            {
                tauHgRequirement.RequirementOK = "Yes";
            }

            else
            {
                tauHgRequirement.RequirementOK = "No!";
            }

            // Every call appends a row with no worst-case filtering, unlike the polar ice save
            // steps. The list must already exist, or Add fails on null.
            tauHgReqS11AList.Add(tauHgRequirement);

            // Always returns true. The outcome is carried only by the ref outputs and the appended
            // row.
            return true;

        }

        /// <summary>
        /// Search if there is already an earlier processed EPP of the current plate to which the current load point belongs to
        /// 
        /// </summary>
        /// <param name="prEPP"></param>
        /// <param name="prLCP"></param>
        /// <param name="EPPIndex"></param>
        /// <param name="EPPIndex2"></param>
        /// <param name="prPlate"></param>
        [ModifiesState]
        public static bool Search_EPP6c30b76e_4c5f_4868_828d_8a5c77dc99fc(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref int EPPIndex, ref int EPPIndex2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, IRuleService Service = null)
        {
            // -1 is the "not found" sentinel that the later checks test against, and EPPIndex2 is
            // reused as the loop counter.
            EPPIndex = -1;
            EPPIndex2 = 0;
            // The first pass looks for an EPP whose load point matches the position exactly. Such
            // a match takes priority over one where the point merely lies on an EPP.
            while ((EPPIndex2 < prPlate.EPPs.Count))
            {
                prEPP = prPlate.EPPs[EPPIndex2];
                // On a match the index is kept and the loop stops, so the first matching EPP in
                // list order wins.
                if (prEPP.IsSameLCP(prLCP.Position))
                {
                    EPPIndex = EPPIndex2;
                    break;
                }

                EPPIndex2 = (EPPIndex2 + 1);
            }

            // The second pass runs only when no exact match was found. With an empty EPP list both
            // passes are skipped and EPPIndex stays -1.
            if ((EPPIndex < 0))
            {
                EPPIndex2 = 0;
                while ((EPPIndex2 < prPlate.EPPs.Count))
                {
                    prEPP = prPlate.EPPs[EPPIndex2];
                    // The looser test accepts a load point that lies anywhere on the EPP. Again
                    // the first hit in list order is taken.
                    if (prEPP.IsLCPonEPP(prLCP.Position))
                    {
                        EPPIndex = EPPIndex2;
                        break;
                    }

                    EPPIndex2 = (EPPIndex2 + 1);
                }
            }

            // prEPP was overwritten by each candidate during the loops, so it is cleared and then
            // set only from the found index. Otherwise a miss would leave the last inspected EPP
            // in place.
            prEPP = null;
            if ((EPPIndex >= 0))
            {
                prEPP = prPlate.EPPs[EPPIndex];
            }

            // On return EPPIndex2 holds the counter of whichever loop ran last, which equals
            // EPPs.Count when nothing was found. Callers should rely on EPPIndex, not on
            // EPPIndex2.
            return true;
        }

        /// <summary>
        /// Get data required to apply ice hull girder strength requirements
        /// 
        /// </summary>
        /// <param name="isPolarHGStrengthApplicable"></param>
        /// <param name="iceCode"></param>
        /// <param name="excludingBowType"></param>
        [ModifiesState]
        public static bool Get_is_polar_applicable(ref bool isPolarHGStrengthApplicable, ref int iceCode, ref bool excludingBowType, IRuleService Service = null)
        {
            // Both conditions must hold. For example, iceCode 8 with excludingBowType false gives
            // true, iceCode 7 gives false, and iceCode 9 with excludingBowType true gives false.
            isPolarHGStrengthApplicable = ((iceCode >= 8) 
                        && excludingBowType == false);
            // Always returns true, and the decision is passed back only through
            // isPolarHGStrengthApplicable.
            return true;
        }

        /// <summary>
        /// Calculate polar ice hull girder strength requirement sigma_a.
        /// 
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="XPositionInm"></param>
        /// <param name="z_N"></param>
        /// <param name="I_y"></param>
        /// <param name="loadingCondition"></param>
        /// <param name="M_I"></param>
        /// <param name="sigma_a_ice"></param>
        /// <param name="sigma_perm_tension_ice"></param>
        /// <param name="util_tension_ice"></param>
        /// <param name="isOK_tension_ice"></param>
        /// <param name="isIceSigmaAHgRequirementCalculated"></param>
        /// <param name="M_sw_s"></param>
        /// <param name="gamma_stem_hgStrength"></param>
        /// <param name="alpha_stem_hgStrength"></param>
        /// <param name="L_UI_hgStrength"></param>
        /// <param name="x_Aft_UIWL_hgStrength"></param>
        /// <param name="A_wp_hgStrength"></param>
        /// <param name="prLCP"></param>
        /// <param name="prPlate"></param>
        /// <param name="L_B_hgStrength"></param>
        /// <param name="B_hgStrength"></param>
        /// <param name="eb_hgStrength"></param>
        /// <param name="displacement_hgStrength"></param>
        /// <param name="bowType_hgStrength"></param>
        /// <param name="xAP_ice"></param>
        /// <param name="M_sw_s_Abs"></param>
        [ModifiesState]
        public static bool Calculate_polar_sigma_a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInm, ref double z_N, ref double I_y, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double M_I, ref double sigma_a_ice, ref double sigma_perm_tension_ice, ref double util_tension_ice, ref bool isOK_tension_ice, ref bool isIceSigmaAHgRequirementCalculated, ref double M_sw_s, ref double gamma_stem_hgStrength, ref double alpha_stem_hgStrength, ref double L_UI_hgStrength, ref double x_Aft_UIWL_hgStrength, ref double A_wp_hgStrength, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double L_B_hgStrength, ref double B_hgStrength, ref double eb_hgStrength, ref double displacement_hgStrength, ref int bowType_hgStrength, ref double xAP_ice, ref double M_sw_s_Abs, IRuleService Service = null)
        {
            // Outputs are reset first, so a position that is skipped reports zero stress, OK =
            // true and flag false. The save step then does nothing for it.
            sigma_a_ice = 0;
            sigma_perm_tension_ice = 0;
            util_tension_ice = 0;
            isOK_tension_ice = true;
            isIceSigmaAHgRequirementCalculated = false;
            gamma_stem_hgStrength = 0;
            L_UI_hgStrength = 0;
            M_I = 0;
            // A missing stem angle reads as 0, which passes the check below, so the calculation
            // still runs for a ship without that value.
            gamma_stem_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmStemAngleNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mStemAngle;
            // Only stem angles below 80 enter the calculation. Otherwise every output keeps its
            // reset value, and the bow inputs keep whatever the caller passed in.
            if ((gamma_stem_hgStrength < 80))
            {
                // These ice class inputs are read with a 0 fallback when unset. They are returned
                // to the caller through ref and are not passed to the rules call here.
                alpha_stem_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmHullWaterlineAngleAtStemNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mHullWaterlineAngleAtStem;
                bowType_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmBluntOrWedgeBowNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mBluntOrWedgeBow;
                displacement_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmIceDisplacementUpperWlNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mIceDisplacementUpperWl;
                L_B_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmBowLengthAtUiwlNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mBowLengthAtUiwl;
                // Unlike the other inputs, breadth falls back to the main dimension B rather than
                // 0 when the ice class value is missing.
                B_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmShipBreadthAtUiwlNull() ? Ship.MainDimensions.B:Ship.CsisShip.ShipData.CIceClassDataAttr.mShipBreadthAtUiwl;
                eb_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmBowShapeExponentNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mBowShapeExponent;
                A_wp_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmWaterplaneAreaAwpNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mWaterplaneAreaAwp;
                // Length falls back to the main dimension L. A zero length here would make the
                // division below produce an infinite or NaN xAP_ice.
                L_UI_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmShipLengthAtUiwlNull() ? Ship.MainDimensions.L:Ship.CsisShip.ShipData.CIceClassDataAttr.mShipLengthAtUiwl;
                // This gives the aft end of the ice waterline length measured from the Lbp origin.
                // For example, Lbp 200 with L_UI 190 puts the aft end at 10.
                x_Aft_UIWL_hgStrength = (Ship.MainDimensions.Lbp - L_UI_hgStrength);
                // This normalises the position along the ice waterline length. With the numbers
                // above, X = 105 gives (105 - 10) / 190 = 0.5, and X = 5 gives a negative value.
                xAP_ice = ((XPositionInm 
                            - x_Aft_UIWL_hgStrength) / L_UI_hgStrength);
                // Only the magnitude of the still-water moment is passed on, so hogging and
                // sagging signs give the same input.
                M_sw_s_Abs = Math.Abs(M_sw_s);
                // Both ends are inclusive, so positions exactly at the aft or forward end of the
                // ice waterline length are checked. NaN fails both comparisons and is skipped.
                if (xAP_ice >= 0
                            && xAP_ice <= 1)
                {
                    // The flag is set before the rules call so that the save step knows the
                    // outputs below belong to this position.
                    isIceSigmaAHgRequirementCalculated = true;
                    // The load point Z is divided by 1000 before the call, so 12500 becomes 12.5.
                    // M_I and sigma_a_ice come back as out values.
                    Rules.IceAppliedVerticalBendingStressAtX(loadingCondition, XPositionInm, M_sw_s_Abs, I_y, prLCP.Position.Z / 1000, z_N, out M_I, out sigma_a_ice);
                    // Bending efficiency scales the stress as a percentage. Zero or negative
                    // efficiency removes it entirely, and 100 or more leaves it unchanged.
                    if ((prPlate.BendingEfficiency <= 0))
                    {
                        sigma_a_ice = 0;
                    }

                    else if ((prPlate.BendingEfficiency < 100))
                    {
                        // For example, sigma_a_ice 120 with efficiency 80 becomes 120 * 80 / 100 =
                        // 96.
                        sigma_a_ice = ((sigma_a_ice * prPlate.BendingEfficiency) 
                                    / 100);
                    }

                    // The tension check uses the possibly reduced stress together with yield and
                    // tensile strength. It fills the permissible stress, the utilisation and the
                    // OK flag.
                    Rules.IceTensionCriteria_OK(sigma_a_ice, prPlate.Yield, prPlate.Plate.Material.TensileStrength, out sigma_perm_tension_ice, out util_tension_ice, out isOK_tension_ice);
                }
            }

            // Always returns true. Whether a result exists is signalled only by
            // isIceSigmaAHgRequirementCalculated.
            return true;
        }

        /// <summary>
        /// Save hull girder polar ice strength requirement sigama_a results
        /// 
        /// </summary>
        /// <param name="XPositionInmm"></param>
        /// <param name="prEPP"></param>
        /// <param name="utilizationCur"></param>
        /// <param name="utilizationMax"></param>
        /// <param name="idxIce_Sig_A"></param>
        /// <param name="idxCurr"></param>
        /// <param name="M_I"></param>
        /// <param name="sigma_a_ice"></param>
        /// <param name="sigma_perm_tension_ice"></param>
        /// <param name="util_tension_ice"></param>
        /// <param name="isOK_tension_ice"></param>
        /// <param name="isIceSigmaAHgRequirementCalculated"></param>
        /// <param name="iceSigmaAHgRequirement"></param>
        /// <param name="prPlate"></param>
        [ModifiesState]
        public static bool Save_polar_sigma_a_results_if_worst_case_and_applicable(ref double XPositionInmm, [Brix_Specified_Object("NULL")]ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double utilizationCur, ref double utilizationMax, ref int idxIce_Sig_A, ref int idxCurr, ref double M_I, ref double sigma_a_ice, ref double sigma_perm_tension_ice, ref double util_tension_ice, ref bool isOK_tension_ice, ref bool isIceSigmaAHgRequirementCalculated, ref RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement iceSigmaAHgRequirement, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, IRuleService Service = null)
        {
            // Nothing is saved unless the calculation step ran for this position. The stored
            // maxima therefore only ever reflect calculated positions.
            if (isIceSigmaAHgRequirementCalculated)
            {
                // The sigma_a slot index selects which of the plate's result slots is compared and
                // updated.
                idxCurr = idxIce_Sig_A;
                // Utilisation is compared by magnitude, so both the current value and the stored
                // maximum are taken as absolute values.
                utilizationCur = Math.Abs(util_tension_ice);
                utilizationMax = Math.Abs(prPlate.GetHgStrengtResultMax(idxCurr));
                // The comparison is strictly greater, so on a tie the earlier stored result is
                // kept. For example, a stored 0.8 is replaced by a current -0.9 (abs 0.9) but not
                // by 0.8.
                if ((utilizationCur > utilizationMax))
                {
                    iceSigmaAHgRequirement = new RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement();
                    iceSigmaAHgRequirement.XPos = XPositionInmm;
                    iceSigmaAHgRequirement.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)(prPlate.prPanel.Panel)).ScriptId;
                    iceSigmaAHgRequirement.Panel = prPlate.prPanel.Name;
                    iceSigmaAHgRequirement.PlateScriptID = prPlate.ScriptId;
                    iceSigmaAHgRequirement.Plate = prPlate.Name;
                    iceSigmaAHgRequirement.EPPId = " ";
                    if ((prEPP != null))
                    {
                        iceSigmaAHgRequirement.EPPId = prEPP.Id;
                    }

                    // The plate-level record spans the whole plate from its start to its end
                    // point.
                    iceSigmaAHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                    iceSigmaAHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                    iceSigmaAHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                    iceSigmaAHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                    iceSigmaAHgRequirement.ReH = prPlate.Yield;
                    iceSigmaAHgRequirement.Rm = prPlate.Plate.Material.TensileStrength;
                    iceSigmaAHgRequirement.M_I = M_I;
                    iceSigmaAHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                    iceSigmaAHgRequirement.Sigma_a_ice = sigma_a_ice;
                    iceSigmaAHgRequirement.Sigma_perm_tension_ice = sigma_perm_tension_ice;
                    iceSigmaAHgRequirement.Util_tension_ice = util_tension_ice;
                    if ((isOK_tension_ice == true))
                    {
                        iceSigmaAHgRequirement.RequirementOK = "Yes";
                    }

                    else
                    {
                        iceSigmaAHgRequirement.RequirementOK = "No!";
                    }

                    // The record and its utilisation are stored together in the same slot, so
                    // later calls compare against this new maximum.
                    prPlate.SetHgStrengtResult(idxCurr, iceSigmaAHgRequirement);
                    prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }

                // The EPP keeps its own maximum and is compared independently, so an EPP record
                // can be replaced even when the plate record was not.
                if ((prEPP != null))
                {
                    // utilizationMax is overwritten with the EPP maximum, so after return it holds
                    // the EPP value whenever an EPP was given.
                    utilizationMax = Math.Abs(prEPP.GetHgStrengtResultMax(idxCurr));
                    if ((utilizationCur > utilizationMax))
                    {
                        // A separate record object is created for the EPP, so the plate slot and
                        // the EPP slot never share an instance.
                        iceSigmaAHgRequirement = new RuleInterfaces.MELVENIX_RV5.IceSigmaAHgRequirement();
                        iceSigmaAHgRequirement.XPos = XPositionInmm;
                        iceSigmaAHgRequirement.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)(prPlate.prPanel.Panel)).ScriptId;
                        iceSigmaAHgRequirement.Panel = prPlate.prPanel.Name;
                        iceSigmaAHgRequirement.PlateScriptID = prPlate.ScriptId;
                        iceSigmaAHgRequirement.Plate = prPlate.Name;
                        iceSigmaAHgRequirement.EPPId = prEPP.Id;
                        // The EPP record spans only the EPP's own end points, not the whole plate.
                        iceSigmaAHgRequirement.StartY = prEPP.StartPoint.Y;
                        iceSigmaAHgRequirement.StartZ = prEPP.StartPoint.Z;
                        iceSigmaAHgRequirement.EndY = prEPP.EndPoint.Y;
                        iceSigmaAHgRequirement.EndZ = prEPP.EndPoint.Z;
                        iceSigmaAHgRequirement.ReH = prPlate.Yield;
                        iceSigmaAHgRequirement.Rm = prPlate.Plate.Material.TensileStrength;
                        iceSigmaAHgRequirement.M_I = M_I;
                        iceSigmaAHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                        iceSigmaAHgRequirement.Sigma_a_ice = sigma_a_ice;
                        iceSigmaAHgRequirement.Sigma_perm_tension_ice = sigma_perm_tension_ice;
                        iceSigmaAHgRequirement.Util_tension_ice = util_tension_ice;
                        if ((isOK_tension_ice == true))
                        {
                            iceSigmaAHgRequirement.RequirementOK = "Yes";
                        }

                        else
                        {
                            iceSigmaAHgRequirement.RequirementOK = "No!";
                        }

                        // These stores mirror the plate-level update but go into the EPP's slot of
                        // the same index.
                        prEPP.SetHgStrengtResult(idxCurr, iceSigmaAHgRequirement);
                        prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                    }
                }
            }

            // Always returns true, whether or not any slot was updated.
            return true;
        }

        /// <summary>
        /// Get still water shear force for hull girder strength applied vertical bending stress
        /// </summary>
        /// <param name="Q_sw"></param>
        /// <param name="Q_sw_pos"></param>
        /// <param name="Q_sw_neg"></param>
        /// <param name="posNegSWSF"></param>
        [ModifiesState]
        public static bool Get_still_water_shear_force(ref double Q_sw, ref double Q_sw_pos, ref double Q_sw_neg, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, IRuleService Service = null)
        {
            // The reset has no lasting effect, because one of the two branches below always
            // assigns Q_sw.
            Q_sw = 0;
            // Only POSITIVE selects the positive force, and any other enum value selects the
            // negative one.
            if ((posNegSWSF == GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.POSITIVE))
            {
                Q_sw = Q_sw_pos;
            }

            else
            {
                Q_sw = Q_sw_neg;
            }

            return true;
        }

        /// <summary>
        /// Calculate polar ice hull girder shear strength requirement tau_a.
        ///
        /// </summary>
        /// <param name="Ship"></param>
        /// <param name="XPositionInm"></param>
        /// <param name="Q_sw"></param>
        /// <param name="loadingCondition"></param>
        /// <param name="F_I"></param>
        /// <param name="tau_a_ice"></param>
        /// <param name="tau_perm_shear_ice"></param>
        /// <param name="util_shear_ice"></param>
        /// <param name="isOK_shear_ice"></param>
        /// <param name="isIceTauAHgRequirementCalculated"></param>
        /// <param name="gamma_stem_hgStrength"></param>
        /// <param name="alpha_stem_hgStrength"></param>
        /// <param name="L_UI_hgStrength"></param>
        /// <param name="x_Aft_UIWL_hgStrength"></param>
        /// <param name="A_wp_hgStrength"></param>
        /// <param name="prLCP"></param>
        /// <param name="prPlate"></param>
        /// <param name="L_B_hgStrength"></param>
        /// <param name="B_hgStrength"></param>
        /// <param name="eb_hgStrength"></param>
        /// <param name="displacement_hgStrength"></param>
        /// <param name="bowType_hgStrength"></param>
        /// <param name="xAP_ice"></param>
        /// <param name="isPositive"></param>
        /// <param name="posNegSWSF"></param>
        [ModifiesState]
        public static bool Calculate_polar_tau_a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInm, ref double Q_sw, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double F_I, ref double tau_a_ice, ref double tau_perm_shear_ice, ref double util_shear_ice, ref bool isOK_shear_ice, ref bool isIceTauAHgRequirementCalculated, ref double gamma_stem_hgStrength, ref double alpha_stem_hgStrength, ref double L_UI_hgStrength, ref double x_Aft_UIWL_hgStrength, ref double A_wp_hgStrength, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double L_B_hgStrength, ref double B_hgStrength, ref double eb_hgStrength, ref double displacement_hgStrength, ref int bowType_hgStrength, ref double xAP_ice, ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF, ref bool isPositive, IRuleService Service = null)
        {
            // The stress, utilisation, OK flag and calculated flag are reset, so a skipped
            // position causes the matching save step to do nothing.
            tau_a_ice = 0;
            util_shear_ice = 0;
            isOK_shear_ice = true;
            isIceTauAHgRequirementCalculated = false;
            gamma_stem_hgStrength = 0;
            L_UI_hgStrength = 0;
            F_I = 0;
            // The stem angle gate and the ice class inputs follow the same fallbacks as the
            // sigma_a calculation, including B and L as defaults for breadth and length.
            gamma_stem_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmStemAngleNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mStemAngle;
            if ((gamma_stem_hgStrength < 80))
            {
                alpha_stem_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmHullWaterlineAngleAtStemNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mHullWaterlineAngleAtStem;
                bowType_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmBluntOrWedgeBowNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mBluntOrWedgeBow;
                displacement_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmIceDisplacementUpperWlNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mIceDisplacementUpperWl;
                L_B_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmBowLengthAtUiwlNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mBowLengthAtUiwl;
                B_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmShipBreadthAtUiwlNull() ? Ship.MainDimensions.B:Ship.CsisShip.ShipData.CIceClassDataAttr.mShipBreadthAtUiwl;
                eb_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmBowShapeExponentNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mBowShapeExponent;
                A_wp_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmWaterplaneAreaAwpNull() ? 0:Ship.CsisShip.ShipData.CIceClassDataAttr.mWaterplaneAreaAwp;
                L_UI_hgStrength = Ship.CsisShip.ShipData.CIceClassDataAttr.IsmShipLengthAtUiwlNull() ? Ship.MainDimensions.L:Ship.CsisShip.ShipData.CIceClassDataAttr.mShipLengthAtUiwl;
                x_Aft_UIWL_hgStrength = (Ship.MainDimensions.Lbp - L_UI_hgStrength);
                // This uses the same normalised position as the sigma_a step. For example, Lbp
                // 200, L_UI 190 and X = 105 give 0.5, which is inside the checked range.
                xAP_ice = ((XPositionInm 
                            - x_Aft_UIWL_hgStrength) / L_UI_hgStrength);
                if (xAP_ice >= 0
                            && xAP_ice <= 1)
                {
                    isIceTauAHgRequirementCalculated = true;
                    // The sign selection is passed to the rules call as a bool. Any value other
                    // than POSITIVE counts as negative.
                    isPositive = (posNegSWSF == GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.POSITIVE);
                    // The rules call receives Q_sw unchanged, together with the negated unit shear
                    // force and the effective net thickness. It returns F_I and tau_a_ice.
                    Rules.IceAppliedVerticalShearStressAtX(loadingCondition, XPositionInm, isPositive, Q_sw, -prLCP.UnitShearForceZ, prPlate.NetThicknessEffective, out F_I, out tau_a_ice);
                    // Unlike bending efficiency, shear efficiency is applied without clamping. For
                    // example, 100 leaves the stress unchanged, 50 halves it, 0 zeroes it, and 150
                    // raises it by half.
                    tau_a_ice = ((tau_a_ice * prPlate.ShearEfficiency) 
                                / 100);
                    // The shear check fills the permissible shear stress, the utilisation and the
                    // OK flag from the scaled stress and the plate's material strengths.
                    Rules.IceShearCriteria_OK(tau_a_ice, prPlate.Yield, prPlate.Plate.Material.TensileStrength, out tau_perm_shear_ice, out util_shear_ice, out isOK_shear_ice);
                }
            }

            // Always returns true, and the outcome is signalled through
            // isIceTauAHgRequirementCalculated.
            return true;
        }

        /// <summary>
        /// Save hull girder polar ice strength requirement tau_a results
        /// 
        /// </summary>
        /// <param name="XPositionInmm"></param>
        /// <param name="prEPP"></param>
        /// <param name="utilizationCur"></param>
        /// <param name="utilizationMax"></param>
        /// <param name="idxIce_Tau_A"></param>
        /// <param name="idxCurr"></param>
        /// <param name="F_I"></param>
        /// <param name="tau_a_ice"></param>
        /// <param name="tau_perm_shear_ice"></param>
        /// <param name="util_shear_ice"></param>
        /// <param name="isOK_shear_ice"></param>
        /// <param name="isIceTauAHgRequirementCalculated"></param>
        /// <param name="iceTauAHgRequirement"></param>
        /// <param name="prPlate"></param>
        [ModifiesState]
        public static bool Save_polar_tau_a_results_if_worst_case_and_applicable(ref double XPositionInmm, [Brix_Specified_Object("NULL")]ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double utilizationCur, ref double utilizationMax, ref int idxIce_Tau_A, ref int idxCurr, ref double F_I, ref double tau_a_ice, ref double tau_perm_shear_ice, ref double util_shear_ice, ref bool isOK_shear_ice, ref bool isIceTauAHgRequirementCalculated, ref RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement iceTauAHgRequirement, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, IRuleService Service = null)
        {
            // This is skipped entirely when tau_a was not calculated for this position, so
            // previously stored maxima stay untouched.
            if (isIceTauAHgRequirementCalculated)
            {
                // The tau_a slot index keeps shear results in a different slot from sigma_a
                // results on the same plate or EPP.
                idxCurr = idxIce_Tau_A;
                utilizationCur = Math.Abs(util_shear_ice);
                utilizationMax = Math.Abs(prPlate.GetHgStrengtResultMax(idxCurr));
                // Utilisation is compared by magnitude and must be strictly greater. For example,
                // a stored 1.1 is kept against a current -1.1.
                if ((utilizationCur > utilizationMax))
                {
                    iceTauAHgRequirement = new RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement();
                    iceTauAHgRequirement.XPos = XPositionInmm;
                    iceTauAHgRequirement.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)(prPlate.prPanel.Panel)).ScriptId;
                    iceTauAHgRequirement.Panel = prPlate.prPanel.Name;
                    iceTauAHgRequirement.PlateScriptID = prPlate.ScriptId;
                    iceTauAHgRequirement.Plate = prPlate.Name;
                    iceTauAHgRequirement.EPPId = " ";
                    if ((prEPP != null))
                    {
                        iceTauAHgRequirement.EPPId = prEPP.Id;
                    }

                    // The plate-level shear record spans the whole plate.
                    iceTauAHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                    iceTauAHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                    iceTauAHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                    iceTauAHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                    iceTauAHgRequirement.ReH = prPlate.Yield;
                    iceTauAHgRequirement.Rm = prPlate.Plate.Material.TensileStrength;
                    iceTauAHgRequirement.F_I = F_I;
                    iceTauAHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                    iceTauAHgRequirement.Tau_a_ice = tau_a_ice;
                    iceTauAHgRequirement.Tau_perm_shear_ice = tau_perm_shear_ice;
                    iceTauAHgRequirement.Util_shear_ice = util_shear_ice;
                    if ((isOK_shear_ice == true))
                    {
                        iceTauAHgRequirement.RequirementOK = "Yes";
                    }

                    else
                    {
                        iceTauAHgRequirement.RequirementOK = "No!";
                    }

                    // The record and the new maximum are written together, so the next comparison
                    // uses this utilisation.
                    prPlate.SetHgStrengtResult(idxCurr, iceTauAHgRequirement);
                    prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }

                // The EPP maximum is checked separately from the plate, and utilizationMax ends up
                // holding the EPP value.
                if ((prEPP != null))
                {
                    utilizationMax = Math.Abs(prEPP.GetHgStrengtResultMax(idxCurr));
                    if ((utilizationCur > utilizationMax))
                    {
                        iceTauAHgRequirement = new RuleInterfaces.MELVENIX_RV5.IceTauAHgRequirement();
                        iceTauAHgRequirement.XPos = XPositionInmm;
                        iceTauAHgRequirement.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)(prPlate.prPanel.Panel)).ScriptId;
                        iceTauAHgRequirement.Panel = prPlate.prPanel.Name;
                        iceTauAHgRequirement.PlateScriptID = prPlate.ScriptId;
                        iceTauAHgRequirement.Plate = prPlate.Name;
                        // No blank fallback is needed here, since this branch runs only with a
                        // resolved EPP.
                        iceTauAHgRequirement.EPPId = prEPP.Id;
                        iceTauAHgRequirement.StartY = prEPP.StartPoint.Y;
                        iceTauAHgRequirement.StartZ = prEPP.StartPoint.Z;
                        iceTauAHgRequirement.EndY = prEPP.EndPoint.Y;
                        iceTauAHgRequirement.EndZ = prEPP.EndPoint.Z;
                        iceTauAHgRequirement.ReH = prPlate.Yield;
                        iceTauAHgRequirement.Rm = prPlate.Plate.Material.TensileStrength;
                        iceTauAHgRequirement.F_I = F_I;
                        iceTauAHgRequirement.t_i_n50 = prPlate.NetThicknessEffective;
                        iceTauAHgRequirement.Tau_a_ice = tau_a_ice;
                        iceTauAHgRequirement.Tau_perm_shear_ice = tau_perm_shear_ice;
                        iceTauAHgRequirement.Util_shear_ice = util_shear_ice;
                        if ((isOK_shear_ice == true))
                        {
                            iceTauAHgRequirement.RequirementOK = "Yes";
                        }

                        else
                        {
                            iceTauAHgRequirement.RequirementOK = "No!";
                        }

                        // These stores update the EPP's own slot with a separate record instance.
                        prEPP.SetHgStrengtResult(idxCurr, iceTauAHgRequirement);
                        prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                    }
                }
            }

            // Always returns true.
            return true;
        }

        /// <summary>
        /// Script createResultLists
        /// </summary>
        [ModifiesState]
        public static bool Create_result_lists(ref RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement sigmaHgReqList, ref RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement sigmaHgReqEPPList, ref RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement tauHgReqList, ref RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement tauHgReqEPPList, ref RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement sigmaVReqList, ref RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement sigmaVReqEPPList, ref RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement iceTauAHgReqList, ref RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement iceTauAHgReqEPPList, ref RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement iceSigmaAHgReqList, ref RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement iceSigmaAHgReqEPPList, IRuleService Service = null)
        {
            // Each of the ten references is replaced by a new empty list, and any rows held
            // through the old references are no longer reachable here. There are five list types,
            // each allocated once for the plain reference and once for the EPP-suffixed one.
            sigmaHgReqList = new RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement();
            tauHgReqList = new RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement();
            sigmaVReqList = new RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement();
            iceTauAHgReqList = new RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement();
            iceSigmaAHgReqList = new RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement();
            sigmaHgReqEPPList = new RuleInterfaces.MELVENIX_RV5.ListSigmaHgRequirement();
            tauHgReqEPPList = new RuleInterfaces.MELVENIX_RV5.ListTauHgRequirement();
            sigmaVReqEPPList = new RuleInterfaces.MELVENIX_RV5.ListSigmaVRequirement();
            iceTauAHgReqEPPList = new RuleInterfaces.MELVENIX_RV5.ListIceTauAHgRequirement();
            iceSigmaAHgReqEPPList = new RuleInterfaces.MELVENIX_RV5.ListIceSigmaAHgRequirement();
            return true;
        }
    }
}
