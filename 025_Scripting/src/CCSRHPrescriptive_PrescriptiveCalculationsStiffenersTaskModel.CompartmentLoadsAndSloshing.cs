/*
 * Computes the loads acting on one prescriptive stiffener and collects the pressures that its end
 * connections must carry. The static methods are steps of a task diagram and share all state
 * through their ref parameters. In order, the steps are: corrosion thickness, whether aft and
 * forward connection strength apply and at which positions, end constraint and span, the current
 * and adjacent compartments and their loads, then sloshing, local-requirement, bottom slamming and
 * bow impact pressures. Connection_strength_applicable must run first, because it creates
 * csLoadDataList, which the later steps append aft (AftFwd = 0) and forward (AftFwd = 1) entries
 * to.
 */
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System;

namespace Scripting
{
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
    {

        #region Scripting.CCSRHPrescriptive_GetHSRtCorr.Source

        /// <summary>
        /// Hands the corrosion inputs to CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled and returns
        /// true; thickness results come back through the ref parameters (tCside1, tCside2, tCmin,
        /// tCtotal).
        /// </summary>
        public static bool Call_CCSRHPrescriptive_GetHSRtCorr_1900011ec1cf42_15f5_488f_99a0_b251b669a997(ref double tCside1, ref double tCside2, ref double tCmin, ref bool thisIsaPlate, ref RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate, ref double tCtotal, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
        {
            // The callee takes the arguments in a different order from this wrapper's signature,
            // so any edit must match them by name, not by position.
            CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCmin, ref tCtotal, ref steelType, ref theShip, Service);
            return true;
        }

        #endregion


        #region Scripting.CCSRHPrescriptive_ConnectionStrengthAppTaskModel.Source

        /// <summary>
        /// Decides, separately for the aft and the forward end, whether connection strength is
        /// checked, and finds the x position to evaluate each end at, in mm and in m. It also
        /// starts a fresh csLoadDataList that later steps fill.
        /// </summary>
        public static bool Connection_strength_applicable(ref double XPositionInmm, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref bool connectionStrengthAftApplicable, ref bool connectionStrengthFwdApplicable, ref double XPosInmmCSAft, ref double XPosInmmCSFwd, ref ListConnectionStrengthLoadData csLoadDataList, ref double XPosInMeterCSAft, ref double XPosInMeterCSFwd, IRuleService Service = null)
        {
            // An end qualifies only when the cross-section runs from NEO and its end connection
            // has both a slot reference and an end-connection reference; -1 in either one means
            // none is defined.
            connectionStrengthAftApplicable = prCrossSection.IsRunningFromNEO && prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot != -1 && prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections != -1;
            connectionStrengthFwdApplicable = prCrossSection.IsRunningFromNEO && prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot != -1 && prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections != -1;
            if (connectionStrengthAftApplicable)
            {
                // An additional position is measured from XPositionInmm, so the aft point is found
                // by stepping back; otherwise the end connection's own stored XPos2 is used.
                if (prCrossSection.CalculatingAdditionalPosition)
                {
                    // The step back is half the web distance plus half the second aft web
                    // distance. For example, XPositionInmm = 10000, WebDist = 800 and
                    // WebDist2ndAft = 600 give 10000 - 400 - 300 = 9300 mm.
                    XPosInmmCSAft = XPositionInmm - prStiffener.Stiffener.WebDist / 2d - prStiffener.Stiffener.WebDist2ndAft / 2d;
                }
                else
                {
                    XPosInmmCSAft = prStiffener.Stiffener.EndConnectionAft.XPos2;
                }
            }
            // The forward end mirrors the aft logic but steps forward and uses the second forward
            // web distance.
            if (connectionStrengthFwdApplicable)
            {
                if (prCrossSection.CalculatingAdditionalPosition)
                {
                    // For example, XPositionInmm = 10000, WebDist = 800 and WebDist2ndFwd = 500
                    // give 10000 + 400 + 250 = 10650 mm.
                    XPosInmmCSFwd = XPositionInmm + prStiffener.Stiffener.WebDist / 2d + prStiffener.Stiffener.WebDist2ndFwd / 2d;
                }
                else
                {
                    XPosInmmCSFwd = prStiffener.Stiffener.EndConnectionFwd.XPos2;
                }
            }
            // Any list passed in is replaced rather than added to, so entries from an earlier run
            // are dropped. Every Add step below depends on this list existing.
            csLoadDataList = new ListConnectionStrengthLoadData();
            // Both conversions run even when an end is not applicable, using whatever incoming
            // value the mm position had. For example, 9300 mm becomes 9.3 m.
            XPosInMeterCSAft = XPosInmmCSAft / 1000;
            XPosInMeterCSFwd = XPosInmmCSFwd / 1000;
            return true;
        }

        #endregion


        #region Scripting.CCSRHPrescriptive_EndConstraintAndSpanTaskModel.Source

        /// <summary>
        /// Picks the stiffener's end support type and its span l_stf, then derives the effective
        /// span l_eff from them.
        /// </summary>
        public static bool End_constraint_and_span(ref PrStiffener prStiffener, ref PrPanel prPanel, ref PrTransverseStiffener prTrvStiffener, ref EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, IRuleService Service = null)
        {
            // Buckling stiffeners are taken as supported by a watertight girder and spanned by the
            // transverse stiffener found at their load calculation point.
            if (prStiffener.Stiffener.IsBucklingStiffener)
            {
                prTrvStiffener = prPanel.GetPrTransverseStiffener(prStiffener.LCP.Position);
                endConstraint = EnumStiffenerEndSupport.WatertightGirder;
                // When no transverse stiffener exists at that position, the span falls back to the
                // stiffener's own web spacing.
                if (prTrvStiffener is null)
                {
                    l_stf = prStiffener.WebSpacing;
                }
                else
                {
                    l_stf = prTrvStiffener.Spacing;
                }
            }
            else
            {
                // Every other stiffener is treated as having a free end over its web spacing, and
                // prTrvStiffener keeps its incoming value.
                endConstraint = EnumStiffenerEndSupport.Free;
                l_stf = prStiffener.WebSpacing;
            }
            // Rules.l_eff_OK works out l_eff from the span and the end constraint chosen above.
            Rules.l_eff_OK(l_stf, endConstraint, out l_eff);
            return true;
        }

        #endregion


        #region Scripting.CCSRHPrescriptive_GetSloshingPressure.Source

        /// <summary>
        /// Finds the compartments on the current and adjacent sides of the stiffener and looks up
        /// the compartment data that later pressure steps use for each side.
        /// </summary>
        public static bool Get_Compartments(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, IRuleService Service = null)
        {
            // The same Ship.Compartments lookup turns each side's compartment object into
            // compartment data.
            curCompartment = prStiffener.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
            // A current compartment with no mapping keeps its data but is marked Unknown in type.
            if (prStiffener.IsCurrentCompartmentUnMapped())
            {
                curCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Unknown;
            }
            adjCompartment = prStiffener.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
            // On the centreline of a symmetric NEO cross-section, both sides can resolve to the
            // very same compartment object. The adjacent side then takes the mirrored compartment
            // data, so that the two sides are not handled as one compartment.
            if (prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric && prStiffener.IsOnCentreLineStrucure && ReferenceEquals(curCompartment, adjCompartment))
            {
                adjCompData = Ship.Compartments.GetCSRHMirroredCompartmentDataFromCsisComp(adjCompartment);
            }
            // This check comes after the mirroring, so the Unknown type is set on whichever
            // adjacent data ends up chosen.
            if (prStiffener.IsAdjacentCompartmentUnMapped())
            {
                adjCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Unknown;
            }
            return true;
        }

        /// <summary>
        /// Gets the fatigue compartment loads of the loading condition for both sides, using the
        /// data from Get_Compartments.
        /// </summary>
        public static bool Get_Compartment_Loadse273b9af_7640_4119_93ac_48b25a11504a(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, IRuleService Service = null)
        {
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
            return true;
        }

        #endregion


        #region Script8.Source

        /// <summary>
        /// Keeps the incoming position in m in XPositionInmOrig, so the connection-strength steps
        /// can put it back after other steps have used XPositionInm.
        /// </summary>
        public static bool Save_Xposinm(ref double XPositionInm, ref double XPositionInmOrig, IRuleService Service = null)
        {
            XPositionInmOrig = XPositionInm;
            return true;
        }

        /// <summary>
        /// Calls the sloshing pressure task for one compartment side at XPositionInm. Pressures,
        /// accelerations, the reference point, the display string and the design load set are all
        /// returned through the ref parameters.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, IRuleService Service = null)
        {
            // As with the other wrappers, the callee's argument order differs from this signature:
            // position and loading condition come early, results come last.
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
            return true;
        }

        #endregion


        #region Script9.Source

        /// <summary>
        /// Stores the sloshing pressure at the actual position as p_tot_actPos, before later
        /// pressure steps overwrite p_tot. The connection-strength entries use it as their p value.
        /// </summary>
        public static bool Save_pressure(ref double p_tot, ref double p_tot_actPos, IRuleService Service = null)
        {
            p_tot_actPos = p_tot;
            return true;
        }

        #endregion


        #region Script10.Source

        /// <summary>
        /// Calls the local requirements task for the stiffener. It passes hull girder moments
        /// (M_sw, M_wv_LC, M_wh_LC), neutral axis and inertia values, and the bending and shear
        /// spans l_bdg and l_shr, and receives pressures, accelerations, draught and labels back
        /// through the same ref parameters.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
            return true;
        }

        #endregion


        #region Script11.Source

        /// <summary>
        /// Another sloshing pressure call with the same callee and argument mapping as the one
        /// above. Only the parameter order of this wrapper's signature differs.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001af0ce01f_3ae3_45d4_90fd_359a1cde38ba(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, IRuleService Service = null)
        {
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
            return true;
        }

        #endregion


        #region Script14.Source

        /// <summary>
        /// Builds the aft connection-strength entry from the sloshing results and appends it to
        /// csLoadDataList.
        /// </summary>
        public static bool Connection_stength_load_data_aft(ref string p_displayString, ref string designLoadSet, ref double draught, ref double XPositionInm, ref double p_cs_aft_tot, ref ConnectionStrengthLoadData csAft, ref ListConnectionStrengthLoadData csLoadDataList, ref double p_tot_actPos, ref double XPositionInmOrig, IRuleService Service = null)
        {
            // Puts the position saved by Save_Xposinm back, so steps after this one see the
            // original x position whatever it was changed to.
            XPositionInm = XPositionInmOrig;
            csAft = new ConnectionStrengthLoadData();
            // AftFwd = 0 marks an aft entry and 1 a forward one.
            csAft.AftFwd = 0;
            // Pressures are stored as magnitudes. For example, p_tot_actPos = -45.2 and
            // p_cs_aft_tot = -38.0 are stored as 45.2 and 38.0.
            csAft.p = Math.Abs(p_tot_actPos);
            csAft.pAftFwd = Math.Abs(p_cs_aft_tot);
            // The design load set, draught and display string come from the latest pressure step,
            // so they describe the load case that produced the pressures.
            csAft.designLoadSet = designLoadSet;
            csAft.draught = draught;
            csAft.loadType = p_displayString;
            // The list must already exist, having been created by Connection_strength_applicable.
            csLoadDataList.Add(csAft);
            return true;
        }

        #endregion


        #region Script15.Source

        /// <summary>
        /// Sloshing pressure call with the same mapping as the other sloshing wrappers.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000183bf88bf_a0dd_4867_a8d1_446ca9bdb7e0(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, IRuleService Service = null)
        {
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
            return true;
        }

        #endregion


        #region Script16.Source

        /// <summary>
        /// Does the same as the aft entry builder but marks the entry forward (AftFwd = 1) and uses
        /// p_cs_fwd_tot as the end-position pressure.
        /// </summary>
        public static bool Connection_stength_load_data_fwd(ref string p_displayString, ref string designLoadSet, ref double draught, ref double XPositionInm, ref double p_cs_fwd_tot, ref ConnectionStrengthLoadData csFwd, ref ListConnectionStrengthLoadData csLoadDataList, ref double p_tot_actPos, ref double XPositionInmOrig, IRuleService Service = null)
        {
            // Restores the saved x position, as the aft builder does.
            XPositionInm = XPositionInmOrig;
            csFwd = new ConnectionStrengthLoadData();
            csFwd.AftFwd = 1;
            // The p value is the actual-position pressure for both ends, and only pAftFwd differs
            // between aft and forward.
            csFwd.p = Math.Abs(p_tot_actPos);
            csFwd.pAftFwd = Math.Abs(p_cs_fwd_tot);
            csFwd.designLoadSet = designLoadSet;
            csFwd.draught = draught;
            csFwd.loadType = p_displayString;
            csLoadDataList.Add(csFwd);
            return true;
        }

        #endregion


        #region Script17.Source

        /// <summary>
        /// Sloshing pressure call with the same mapping as the other sloshing wrappers.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001cb1ed062_89d8_4791_be43_80f06b90272a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, IRuleService Service = null)
        {
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
            return true;
        }

        #endregion


        #region Script18.Source

        /// <summary>
        /// Copies p_tot into p_tot_actPos, as Save_pressure does.
        /// </summary>
        public static bool Save_pressurea077fa00_4ad3_4f46_b503_53a740195899(ref double p_tot, ref double p_tot_actPos, IRuleService Service = null)
        {
            p_tot_actPos = p_tot;
            return true;
        }

        /// <summary>
        /// Local requirements call with the same argument mapping as
        /// Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_190001949ae1b7_d252_4d38_9f8c_d9bbec036a13(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
            return true;
        }

        #endregion


        #region Script19.Source

        /// <summary>
        /// Sloshing pressure call with the same mapping as the other sloshing wrappers.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000119b34617_6dad_4a42_8b24_57078adc4df6(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, IRuleService Service = null)
        {
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
            return true;
        }

        #endregion


        #region Script22.Source

        /// <summary>
        /// Aft connection-strength entry, built the same way as Connection_stength_load_data_aft:
        /// the position is restored, the pressures are taken as magnitudes, and the entry is
        /// appended with AftFwd = 0.
        /// </summary>
        public static bool Connection_stength_load_data_aft0a5b374a_c9bb_4c14_8fad_4da436a7a115(ref string p_displayString, ref string designLoadSet, ref double draught, ref double XPositionInm, ref double p_cs_aft_tot, ref ConnectionStrengthLoadData csAft, ref ListConnectionStrengthLoadData csLoadDataList, ref double p_tot_actPos, ref double XPositionInmOrig, IRuleService Service = null)
        {
            XPositionInm = XPositionInmOrig;
            csAft = new ConnectionStrengthLoadData();
            csAft.AftFwd = 0;
            csAft.p = Math.Abs(p_tot_actPos);
            csAft.pAftFwd = Math.Abs(p_cs_aft_tot);
            csAft.designLoadSet = designLoadSet;
            csAft.draught = draught;
            csAft.loadType = p_displayString;
            csLoadDataList.Add(csAft);
            return true;
        }

        #endregion


        #region Script23.Source

        /// <summary>
        /// Sloshing pressure call with the same mapping as the other sloshing wrappers.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001af379e13_90ff_4cd7_8221_a80aa720d118(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, IRuleService Service = null)
        {
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
            return true;
        }

        #endregion


        #region Script24.Source

        /// <summary>
        /// Forward connection-strength entry, built the same way as
        /// Connection_stength_load_data_fwd with AftFwd = 1.
        /// </summary>
        public static bool Connection_stength_load_data_fwde675b88b_182a_42ba_8e23_9340535713cb(ref string p_displayString, ref string designLoadSet, ref double draught, ref double XPositionInm, ref double p_cs_fwd_tot, ref ConnectionStrengthLoadData csFwd, ref ListConnectionStrengthLoadData csLoadDataList, ref double p_tot_actPos, ref double XPositionInmOrig, IRuleService Service = null)
        {
            XPositionInm = XPositionInmOrig;
            csFwd = new ConnectionStrengthLoadData();
            csFwd.AftFwd = 1;
            csFwd.p = Math.Abs(p_tot_actPos);
            csFwd.pAftFwd = Math.Abs(p_cs_fwd_tot);
            csFwd.designLoadSet = designLoadSet;
            csFwd.draught = draught;
            csFwd.loadType = p_displayString;
            csLoadDataList.Add(csFwd);
            return true;
        }

        #endregion


        #region Script33.Source

        /// <summary>
        /// Calls the bottom slamming task for the stiffener with both sides' compartment data.
        /// bottomSlammingCalculated reports whether it produced pressures, and P_SL, P_SL_aft and
        /// P_SL_fwd hold the values at the actual position and at each end.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBottomSlammingTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref double l_bdg, ref double l_shr, IRuleService Service = null)
        {
            CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBottomSlammingTaskModel.RunLinkCompiled(ref Ship, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, ref bottomSlammingCalculated, ref P_SL, ref P_SL_aft, ref P_SL_fwd, Service);
            return true;
        }

        #endregion


        #region Script35.Source

        /// <summary>
        /// Appends an aft entry built from the slamming pressures.
        /// </summary>
        public static bool Add_connection_strength_data_aft(ref double P_SL, ref double P_SL_aft, ref ListConnectionStrengthLoadData csLoadDataList, ref ConnectionStrengthLoadData cslDataAft, IRuleService Service = null)
        {
            cslDataAft = new ConnectionStrengthLoadData();
            cslDataAft.AftFwd = 0;
            // Unlike the sloshing entries, the values are stored as passed, with no Math.Abs.
            // Design load set, draught and load type are not assigned and keep whatever the
            // constructor gives them.
            cslDataAft.p = P_SL;
            cslDataAft.pAftFwd = P_SL_aft;
            csLoadDataList.Add(cslDataAft);
            return true;
        }

        /// <summary>
        /// Forward counterpart that uses P_SL_fwd and AftFwd = 1.
        /// </summary>
        public static bool Add_connection_strength_data_fwd(ref double P_SL, ref double P_SL_fwd, ref ListConnectionStrengthLoadData csLoadDataList, ref ConnectionStrengthLoadData cslDataFwd, IRuleService Service = null)
        {
            cslDataFwd = new ConnectionStrengthLoadData();
            cslDataFwd.AftFwd = 1;
            cslDataFwd.p = P_SL;
            cslDataFwd.pAftFwd = P_SL_fwd;
            csLoadDataList.Add(cslDataFwd);
            return true;
        }

        #endregion


        #region Script36.Source

        /// <summary>
        /// Calls the bow impact task, which reports through bowImpactCalculated and returns P_FB
        /// with its aft and forward values. Note that the callee takes l_shr before l_bdg.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBowImpactTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool bowImpactCalculated, ref double P_FB, ref double P_FB_aft, ref double P_FB_fwd, ref double l_bdg, ref double l_shr, IRuleService Service = null)
        {
            CCSRHPrescriptive_PrescriptiveCalculationsStiffenersBowImpactTaskModel.RunLinkCompiled(ref Ship, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_shr, ref l_bdg, ref bowImpactCalculated, ref P_FB, ref P_FB_aft, ref P_FB_fwd, Service);
            return true;
        }

        #endregion


        #region Script38.Source

        /// <summary>
        /// Appends an aft entry built from the bow impact pressures, in the same form as the
        /// slamming entries: AftFwd = 0, with P_FB and P_FB_aft stored unchanged.
        /// </summary>
        public static bool Add_connection_strength_data_afte24eb2fb_8d05_41ce_888f_e8e9462c8b9e(ref double P_FB, ref double P_FB_aft, ref ListConnectionStrengthLoadData csLoadDataList, ref ConnectionStrengthLoadData cslDataAft, IRuleService Service = null)
        {
            cslDataAft = new ConnectionStrengthLoadData();
            cslDataAft.AftFwd = 0;
            cslDataAft.p = P_FB;
            cslDataAft.pAftFwd = P_FB_aft;
            csLoadDataList.Add(cslDataAft);
            return true;
        }

        #endregion
    }
}
