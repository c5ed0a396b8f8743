/*
 * Static steps of a prescriptive stiffener calculation, each reading and writing the caller's
 * state through ref arguments and returning true. Superstructure tier and position data come
 * first. The attached plate thicknesses and the design-load-set inputs follow, and these feed the
 * design load set task at the stiffener's own x position and at the aft and forward points beyond
 * its end connections. The current load set's values feed a buckling check, and end-connection
 * data pairs that load set's pressure with the matching aft or forward load set before the
 * connection strength task runs. State is shared only through the arguments, chiefly
 * HSRDesignLoads, the load set lists and designLoadSetIndex, which must be reset to -1 and then
 * advanced before any aft or forward list is indexed.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.DomainUtility;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Rule.Common;
using GALDALOR.Nauticus.Hull.HullItemService;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.BasisVariables;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    public partial class CCalneFen_PrescriptiveCalculationsStiffenersTaskModel
    {
        #region Static declaration
        /// <summary>
        /// Sets the superstructure tier and its related fields on HSRDesignLoads and copies the
        /// final tier to tierNo. A tier above zero means the load point lies in a superstructure
        /// tier, and only then are the tier increase and b1 applied.
        /// </summary>
        public static bool Get_superstructure_datad0f14880_ab73_4f40_9f3e_2da290ae8bb0(ref Ship Ship, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref HSRDesignLoadsType HSRDesignLoads, ref PrPanel prPanel, ref int tierNo, ref int increasedTier, IRuleService Service = null)
        {

            // The tier is taken from the cross section owning the stiffener's own load point
            // panel, at that point's vertical coordinate, not from the prCrossSection argument.
            HSRDesignLoads.TierNo = prStiffener.LCP.prPanel.prCrossSection.SuperstructureTier(prStiffener.LCP.Position.Z);

            if (HSRDesignLoads.TierNo > 0)
            {
                // When the cross section's tier number is overridden it is used as it stands, with
                // no rule-based increase.
                if (!prStiffener.LCP.prPanel.prCrossSection.IsTierNumberOverridden)
                {
                    increasedTier = 0;
                    // TierNo is replaced only when the rule check returns true; otherwise the tier
                    // from the cross section is kept.
                    if (Rules.Coefficient_n_IncreaseTier_OfCh4Sc5_OK(Ship, prStiffener.Level1Position, HSRDesignLoads.TierNo, out increasedTier))
                    {
                        HSRDesignLoads.TierNo = increasedTier;
                    }
                }
                // b1 is written only for stiffeners in a superstructure tier; for tier zero or
                // less, HSRDesignLoads.b1 keeps whatever value it already had.
                HSRDesignLoads.b1 = prStiffener.Superstructure_b1;
            }

            // Superstructure initializations
            tierNo = HSRDesignLoads.TierNo;
            // See if the stiffener is on the boundary of the Machinery casing
            if (prStiffener.Stiffener.getSegment().IsExposedPartOfMachineryCasing)
            {
                // The flag is only ever set to 1 here; when the segment is not an exposed casing
                // part the field is left as it was.
                HSRDesignLoads.IsExposedPartOfMachineryCasing = 1;
            }

            // Runs after the tier, b1 and casing flag are settled, so the rule sees their final
            // values.
            Rules.SetSuperstructureAndDeckHouseCode(prStiffener, HSRDesignLoads);

            return true;
        }

        ///<summary>
        /// Gets the z- and y- coordinate i.e. Z-Position in model and depth and Y-Position in model breadth
        /// </summary>
        public static bool Get_position(ref PrStiffener prStiffener, ref double ZPosInmm, ref double YPosInmm, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref PrLCP prLCP, IRuleService Service = null)
        {

            // All outputs come from the stiffener's load point and its level positions; Y and Z
            // are the load point's coordinates.
            prLCP = prStiffener.LCP;
            level1Pos = prStiffener.Level1Position;
            level2Pos = prStiffener.Level2Position;
            YPosInmm = prStiffener.LCP.Position.Y;
            ZPosInmm = prStiffener.LCP.Position.Z;

            return true;
        }



        /// <summary>
        /// Either panel reference may come back null; the thickness initialization below handles
        /// one, both or neither being present.
        /// </summary>
        public static bool Get_attached_plating86dca729_168c_4088_8bd6_b5860f56316d(ref PrStiffener prStiffener, ref PrEPP prEPP1, ref PrEPP prEPP2, IRuleService Service = null)
        {
            // Attached Plate Panels
            prStiffener.GetAttachedEPPs(ref prEPP1, ref prEPP2);

            return true;
        }

        /// <summary>
        /// Builds two parallel lists, nominal and effective net plate thickness, from the attached
        /// panels. With no panel attached, both lists stay empty.
        /// </summary>
        public static bool Initialize_Plate_thickness_array1b7b480e_51be_4352_bf23_958459015b68(ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref PrEPP prEPP1, ref PrEPP prEPP2, IRuleService Service = null)
        {
            plateThicknessArray = new ListDouble();
            plateThicknessEffectiveArray = new ListDouble();

            // Two panels whose long side is the default edge give a single averaged entry, e.g.
            // minimum net thicknesses 10 and 12 give one value of 11, and likewise for the
            // effective values.
            if (prEPP1 != null && prEPP2 != null)
            {
                if (prEPP1.LongSideDirection == LongSideDirectionEnum.DefaultLongPlateEdge && prEPP2.LongSideDirection == LongSideDirectionEnum.DefaultLongPlateEdge)
                {
                    plateThicknessArray.Add((prEPP1.MinNetThickness + prEPP2.MinNetThickness) / 2.0);
                    plateThicknessEffectiveArray.Add((prEPP1.MinNetThicknessEffective + prEPP2.MinNetThicknessEffective) / 2.0);
                }
                else
                {
                    // Otherwise every thickness of panel 1 is added before those of panel 2, so
                    // the list order follows the panel order and the effective list mirrors it.
                    plateThicknessArray.AddRange(prEPP1.NetThicknesses);
                    plateThicknessArray.AddRange(prEPP2.NetThicknesses);
                    plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
                    plateThicknessEffectiveArray.AddRange(prEPP2.NetThicknessesEffective);
                }
            }
            else if (prEPP1 != null)
            {
                // With only the first panel attached, a default long edge gives its single minimum
                // thickness, and any other orientation gives its full thickness list.
                if (prEPP1.LongSideDirection == LongSideDirectionEnum.DefaultLongPlateEdge)
                {
                    plateThicknessArray.Add(prEPP1.MinNetThickness);
                    plateThicknessEffectiveArray.Add(prEPP1.MinNetThicknessEffective);
                }
                else
                {
                    plateThicknessArray.AddRange(prEPP1.NetThicknesses);
                    plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
                }
            }
            else if (prEPP2 != null)
            {
                // Same choice as for the first panel, applied when only the second panel is
                // attached.
                if (prEPP2.LongSideDirection == LongSideDirectionEnum.DefaultLongPlateEdge)
                {
                    plateThicknessArray.Add(prEPP2.MinNetThickness);
                    plateThicknessEffectiveArray.Add(prEPP2.MinNetThicknessEffective);
                }
                else
                {
                    plateThicknessArray.AddRange(prEPP2.NetThicknesses);
                    plateThicknessEffectiveArray.AddRange(prEPP2.NetThicknessesEffective);
                }
            }

            return true;
        }

        public static bool Initialize_design_load_set_variables(ref CrossSectionDimensions prCSDimensions, ref PrStiffener prStiffener, ref HSRDesignLoadsType HSRDesignLoads, ref double slope, ref double hIB, ref bool isStiffener, ref bool isCollisionBulkhead, ref bool isWaterTight, ref double z_l, ref double y_l,
                                                                ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, IRuleService Service = null)
        {
            // Copies the load point coordinates, level positions and compartment flags into the
            // separate arguments that the design load set task takes.
            y_l = prStiffener.LCP.Position.Y;
            z_l = prStiffener.LCP.Position.Z;
            level1Pos = prStiffener.Level1Position;
            level2Pos = prStiffener.Level2Position;

            isWaterTight = prStiffener.IsWatertight;
            isCollisionBulkhead = prStiffener.IsCollisionBulkhead;
            // isStiffener is always true in this task; the shared design load set task is also
            // used for plates.
            isStiffener = true;
            // hIB is the inner bottom height at the centreline taken from the cross-section
            // dimensions.
            hIB = prCSDimensions.InnerBottomHeightCL;
            slope = prStiffener.Stiffener.Slope;

            // Set stiffener recess variables
            if (Rules.IsExposedDeck_OK(level1Pos))
            {
                // Recess variables are set on HSRDesignLoads only for exposed deck positions; for
                // other positions this step leaves HSRDesignLoads unchanged.
                Rules.SetStiffenerRecessVariables_OK(prStiffener, HSRDesignLoads);
            }

            return true;
        }

        /// <summary>
        /// Forwards to the design load set task, whose argument order differs from this method's
        /// own, so mapping by name matters when editing. The result is written into designLoadSets.
        /// The same forwarding appears twice more below, used with the aft and forward x positions.
        /// </summary>
        public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001ecdcd253_4a8d_4bbf_a0fc_c8ebe2141caa(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref ListDesignLoadSet designLoadSets, ref double xAPmm, ref Ship ship, ref double slope, ref double hIB, ref bool isStiffener, ref bool isCollisionBulkhead, ref bool isWaterTight, ref double z_l, ref double y_l, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, IRuleService Service = null)
        {
            CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
            return true;
        }



        public static bool Design_load_set_lists_for_end_conn(ref int designLoadSetIndex, IRuleService Service = null)
        {
            // Starting at -1 means the first Set_variables call advances the index to 0, the first
            // entry of the aft and forward load set lists.
            designLoadSetIndex = -1;
            return true;
        }

        /// <summary>
        /// Gives the aft x position just outside the end connection. For an additional calculation
        /// position it steps back half of each of the two web spacings, e.g. 5000 - 800/2 - 700/2 =
        /// 4250. Otherwise it uses the aft end connection's XPos2.
        /// </summary>
        public static bool X_position_outside_end_connection(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref double XPosAft, IRuleService Service = null)
        {
            // xPositionInmm - (mdist + mdistNext) / 2
            if (prCrossSection.CalculatingAdditionalPosition)
            {
                XPosAft = XPositionInmm - prStiffener.Stiffener.WebDist / 2.0 - prStiffener.Stiffener.WebDist2ndAft / 2.0;
            }
            else
            {
                XPosAft = prStiffener.Stiffener.EndConnectionAft.XPos2;
            }
            return true;
        }

        public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001f39a4cc9_b1e9_477e_8487_c0e0396c7b38(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref Ship ship, ref double xAPmm, ref double slope, ref double hIB, ref bool isStiffener, ref bool isCollisionBulkhead, ref bool isWaterTight, ref double z_l, ref double y_l, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref ListDesignLoadSet designLoadSets, IRuleService Service = null)
        {
            // Same forwarding as above; which x position the load sets are built for depends on
            // the xAPmm the caller passes in.
            CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
            return true;
        }

        /// <summary>
        /// Forward counterpart of the aft position: for an additional position, 5000 + 800/2 +
        /// 700/2 = 5750 with the same spacings. Otherwise it uses the forward end connection's
        /// XPos2.
        /// </summary>
        public static bool X_position_outside_end_conn(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref double XPosFwd, IRuleService Service = null)
        {
            // xPositionInmm + (mdist + mdistNext) / 2
            if (prCrossSection.CalculatingAdditionalPosition)
            {
                XPosFwd = XPositionInmm + prStiffener.Stiffener.WebDist / 2.0 + prStiffener.Stiffener.WebDist2ndFwd / 2.0;
            }
            else
            {
                XPosFwd = prStiffener.Stiffener.EndConnectionFwd.XPos2;
            }
            return true;

        }

        public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000160a8fbec_547d_47c0_98ea_d17a1c9ff3c4(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario,
            ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref ListDesignLoadSet designLoadSets,
            ref double xAPmm, ref double slope, ref double hIB, ref bool isStiffener, ref bool isCollisionBulkhead, ref bool isWaterTight, ref double z_l, ref double y_l, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref Ship ship, IRuleService Service = null)
        {
            // A third identical forwarding to the design load set task, with its own parameter
            // order.
            CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
            return true;
        }

        /// <summary>
        /// Copies the current design load set's pressures, draught, name, acceptance criteria,
        /// reference point and accelerations into separate variables for the buckling and
        /// end-connection steps.
        /// </summary>
        public static bool Set_variablesdee20418_5106_4851_83fe_24bc3897620d(ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot,
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_position, ref EnumAcceptanceCriteriaSet AC, ref DesignLoadSet curDesignLoadSet, ref int designLoadSetIndex, IRuleService Service = null)
        {
            p_position = curDesignLoadSet.p_position;
            p_s_tot = curDesignLoadSet.p_s;
            p_d_tot = curDesignLoadSet.p_d;
            p_tot = curDesignLoadSet.p_tot;
            // p_ls and p_ST are not taken from the load set; they are always zero in this task.
            p_ls = 0;
            p_ST = 0;
            p_displayString = curDesignLoadSet.LoadType;
            draught = curDesignLoadSet.Draught;
            designLoadSet = curDesignLoadSet.Name;
            AC = curDesignLoadSet.AC;
            x_0 = curDesignLoadSet.x_0;
            y_0 = curDesignLoadSet.y_0;
            z_0 = curDesignLoadSet.z_0;
            a_x = curDesignLoadSet.a_x;
            a_y = curDesignLoadSet.a_y;
            a_z = curDesignLoadSet.a_z;

            // After a reset to -1, the n-th call leaves the index at n-1, which the end-connection
            // steps use to pick the matching entry from the aft or forward list.
            designLoadSetIndex = designLoadSetIndex + 1;
            return true;
        }

        public static bool Call_CCalneFen_BucklingStiffenerTaskModel_190001(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref PrCrossSection prCrossSection, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref double factor_sig_st, ref double factor_tau_st, ref PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double p_tot, ref string designLoadSet, ref EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref PrEPP prEPP1, ref PrEPP prEPP2, ref PrPanel prPanel, ref bool isBucklingCheckDone, ref string LoadType, ref DNVRV5CompartmentData currCompdata, ref DNVRV5CompartmentData adjCompdata, IRuleService Service = null)
        {
            // Forwards all loads, section properties and plate thickness lists to the buckling
            // task; isBucklingCheckDone and the other ref values come back as that task leaves
            // them.
            CCalneFen_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref isBucklingCheckDone, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref LoadType, ref currCompdata, ref adjCompdata, Service);
            return true;
        }

        public static bool Set_end_connection_aft_databf1b6159_8b61_49c8_ac57_8e110b67bb4d(ref double p_tot, ref ListDesignLoadSet designLoadSetsAft, ref ConnectionStrengthData CSData, ref int designLoadSetIndex, IRuleService Service = null)
        {
            // A new object per call, so no values from an earlier load set or from the forward
            // side carry over.
            CSData = new ConnectionStrengthData();
            CSData.AftFwd = 0;
            // For the aft side P1 is the aft load set's total pressure and P2 the current one. The
            // forward step uses the opposite order, so P1 always holds the more aft pressure. The
            // index must point into the aft list, so Set_variables must have run at least once
            // after the reset.
            CSData.P1 = designLoadSetsAft[designLoadSetIndex].p_tot;
            CSData.P2 = p_tot;
            CSData.Draught = designLoadSetsAft[designLoadSetIndex].Draught;
            CSData.Loadtype = designLoadSetsAft[designLoadSetIndex].LoadType;
            return true;
        }

        public static bool Set_welding_data_aft6c5bfc14_b161_4eae_9098_dbbc34fc1505(ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            // Replaces any earlier result so the aft connection check starts from an empty result.
            weldingCSResult = new WeldingStiffenerResults();
            return true;
        }

        public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001d6353b7a_337c_4c07_be94_0e289e12691e(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref ConnectionStrengthData CSData, ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            // Runs the connection strength and welding check with the CSData and weldingCSResult
            // just prepared.
            CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
            return true;
        }

        public static bool Set_end_connection_fwd_datae070fa77_719c_4a15_b12a_82c916643e08(ref double p_tot, ref ListDesignLoadSet designLoadSetsFwd, ref ConnectionStrengthData CSData, ref int designLoadSetIndex, IRuleService Service = null)
        {
            CSData = new ConnectionStrengthData();
            // AftFwd 1 marks the forward side. The current pressure becomes P1 and the forward
            // load set's pressure P2, while draught and load type come from the forward entry at
            // the same index.
            CSData.AftFwd = 1;
            CSData.P1 = p_tot;
            CSData.P2 = designLoadSetsFwd[designLoadSetIndex].p_tot;
            CSData.Draught = designLoadSetsFwd[designLoadSetIndex].Draught;
            CSData.Loadtype = designLoadSetsFwd[designLoadSetIndex].LoadType;
            return true;
        }

        public static bool Set_welding_data_fwdffea3945_25b8_40d4_b52c_0a829045a493(ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            // A fresh result object again, so forward results are not mixed with the aft results
            // written earlier.
            weldingCSResult = new WeldingStiffenerResults();

            return true;
        }

        public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001e0e3c816_8b7d_4c5d_b37b_9187f4f9ff17(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref string designLoadSet, ref EnumAcceptanceCriteriaSet AC, ref ConnectionStrengthData CSData, ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            // Same connection strength call as for the aft side, now with the forward CSData.
            CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
            return true;
        }
        // - End
        #endregion
    }
}
