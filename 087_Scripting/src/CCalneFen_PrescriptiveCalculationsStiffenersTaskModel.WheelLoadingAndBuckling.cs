/*
 * Collects the step methods of a stiffener prescriptive-calculation task model. Each step takes
 * its inputs and outputs as ref parameters and returns true. Three kinds of step hand their
 * arguments to RunLinkCompiled on the local-requirements, buckling or wheel-loading stiffener task
 * models; because every argument is passed by ref, any value those callees write flows back to the
 * caller. The remaining steps set shared values directly: a sticky buckling-done flag, a zero
 * total pressure and a placeholder design load set. The Service argument defaults to null and is
 * passed on unchanged.
 */
using GALDALOR.Common.Command.Utility;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Shipx.ArrayWrapper;
using RuleInterfaces.MELVENIX_RV5;


namespace Scripting
{
    public partial class CCalneFen_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase 
    {

        /// <summary>
        /// Runs the local-requirements stiffener task model for one stiffener at one longitudinal
        /// position, loading condition, load case and scenario, forwarding the hull girder moments,
        /// section properties, accelerations and pressures it receives.
        /// </summary>
        public static bool Call_CCalneFen_LocalRequirementsStiffenerTaskModel_1900013c1861f0_c72e_41cf_ad91_c48948852f76 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double z_N,ref double I_y,ref double I_z,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref double I_t,ref double I_omega,ref double M_sig_st,ref double M_sig_wt_LC,ref double factor_sig_st,ref bool yieldingCalcApplicable,ref double M_st,ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,ref bool isInCargoRegion,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref string designLoadSet,ref bool pressureFromOneSideOnly,ref double draught,ref double p_position,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref int tierNo,ref double l_bdg,ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // Passes on only a subset of this method's parameters, in the callee's own order
            // rather than this method's. Because the mapping is by position, any change to either
            // signature must be matched here argument by argument. Pressures, stress factors and
            // the yielding-applicability flag come back through the same ref slots.
            CCalneFen_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw,ref M_wv_LC,ref M_wh_LC,ref loadingCondition,ref XPositionInmm,ref loadCase,ref loadScenario,ref sagHog,ref designLoadSet,ref p_displayString,ref draught,ref a_x,ref a_y,ref a_z,ref x_0,ref y_0,ref z_0,ref p_tot,ref prStiffener,ref z_N,ref I_y,ref I_z,ref Ship,ref p_s_tot,ref p_d_tot,ref pressureFromOneSideOnly,ref p_ls,ref p_ST,ref I_t,ref I_omega,ref M_sig_st,ref M_sig_wt_LC,ref factor_sig_st,ref yieldingCalcApplicable,ref M_st,ref AC,ref p_position,ref l_bdg,ref l_shr,ref iWhichAcceptanceCriteria,ref isInCargoRegion,ref tierNo, Service);
            // Returns true whatever the callee produced; results travel only through the ref
            // parameters.
            return true;
        }

        /// <summary>
        /// Runs the buckling stiffener task model, adding shear forces, the cross-section, panel,
        /// plate thickness lists, end constraint and the current and adjacent compartment data to
        /// the hull girder inputs.
        /// </summary>
        public static bool Call_CCalneFen_BucklingStiffenerTaskModel_19000161f0ee92_e552_4226_a9fe_cfad1d8e7bdd (ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double z_N,ref double I_y,ref double I_z,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref double Q_sw_pos,ref double Q_sw_neg,ref double Q_wv_LC,ref double deltaQ_mdf,ref int StiffenerRowId,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,ref double I_t,ref double I_omega,ref double M_sig_st,ref double M_tau_st,ref double M_sig_wt_LC,ref double M_tau_wt_LC,ref double stressComb2FactorSig,ref double stressComb1FactorTau,ref double factor_sig_st,ref double factor_tau_st,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,ref ListDouble plateThicknessArray,ref ListDouble plateThicknessEffectiveArray,ref double p_tot,ref string designLoadSet,ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint,ref double l_stf,ref double l_eff,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,ref bool isBucklingCheckDone,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompdata,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currCompdata,ref string LoadType, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // Maps arguments by position into the callee's order. currCompdata goes before
            // adjCompdata here even though this method declares them the other way round, so the
            // names, not the declaration order, decide which compartment is which.
            CCalneFen_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener,ref plateThicknessArray,ref M_sw,ref z_N,ref I_y,ref I_z,ref Q_sw_pos,ref Q_sw_neg,ref Q_wv_LC,ref deltaQ_mdf,ref M_wv_LC,ref M_wh_LC,ref prEPP1,ref prEPP2,ref sagHog,ref l_stf,ref l_eff,ref p_tot,ref XPositionInmm,ref loadingCondition,ref loadCase,ref loadScenario,ref StiffenerRowId,ref endConstraint,ref prCrossSection,ref prPanel,ref designLoadSet,ref Ship,ref plateThicknessEffectiveArray,ref isBucklingCheckDone,ref I_t,ref I_omega,ref M_sig_st,ref M_tau_st,ref M_sig_wt_LC,ref M_tau_wt_LC,ref stressComb2FactorSig,ref stressComb1FactorTau,ref factor_sig_st,ref factor_tau_st,ref LoadType,ref currCompdata,ref adjCompdata, Service);
            return true;
        }

        /// <summary>
        /// Runs the wheel-loading task model for the stiffener, using the common HSR data, the load
        /// scenario definition and HSR design loads together with the hull girder moments and the
        /// bending and shear spans.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsStiffenersWheelLoadingTaskModel_190001 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double z_N,ref double I_y,ref double I_z,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,ref double I_omega,ref double M_sig_st,ref double M_sig_wt_LC,ref double factor_sig_st,ref double M_st,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,ref double l_stf,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2,ref double l_bdg,ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // I_t is not among the forwarded arguments, so torsional stiffness is not an input to
            // this step, while I_omega is forwarded.
            CCalneFen_PrescriptiveCalculationsStiffenersWheelLoadingTaskModel.RunLinkCompiled(ref Ship,ref XPositionInmm,ref loadingCondition,ref loadScenario,ref loadCase,ref HSRCommon,ref rlsdef,ref HSRDesignLoads,ref prStiffener,ref sagHog,ref M_sw,ref M_wv_LC,ref M_wh_LC,ref M_st,ref M_sig_st,ref M_sig_wt_LC,ref factor_sig_st,ref I_y,ref z_N,ref I_z,ref I_omega,ref prEPP1,ref prEPP2,ref l_stf,ref l_bdg,ref l_shr, Service);
            return true;
        }

        /// <summary>
        /// Keeps isBucklingCheckDone as a one-way flag across repeated calls. Once it is true it
        /// stays true; while it is false it is refreshed from the stiffener's stored buckling
        /// results.
        /// </summary>
        public static bool Update_isBucklingCheckDone (ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,ref bool isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // Skipping the check when the flag is already true keeps an earlier positive result.
            // For example, flag true with 0 results stays true, and flag false with 3 results
            // becomes true.
            if (!isBucklingCheckDone)
            {
            // Counts results already stored on the stiffener, so this step only reports buckling
            // as done after a buckling run has added at least one entry to
            // prStiffener.BucklingResults.
            isBucklingCheckDone = prStiffener.BucklingResults.Count > 0;
            }
            return true;
        }

        /// <summary>
        /// Clears the total design pressure so that later steps start from a zero value.
        /// </summary>
        public static bool P___0 (ref double p_tot, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // Uses an explicit double literal so the ref value is exactly zero, not a leftover
            // value from an earlier load case.
            p_tot = 0d;
            return true;
        }

        /// <summary>
        /// Marks that no valid design load set applies to the current case.
        /// </summary>
        public static bool No_valid_Design_Load_Set (ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // Stores a single space rather than an empty string, so string.IsNullOrEmpty on
            // designLoadSet returns false after this step.
            designLoadSet = " ";
            return true;
        }

        /// <summary>
        /// Second entry point to the buckling stiffener task model, identical to the earlier one
        /// except that it declares LoadType, currCompdata and adjCompdata in a different order.
        /// </summary>
        public static bool Call_CCalneFen_BucklingStiffenerTaskModel_1900019463f346_f22d_4b0d_a3c4_227074a0ab8f (ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double z_N,ref double I_y,ref double I_z,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref double Q_sw_pos,ref double Q_sw_neg,ref double Q_wv_LC,ref double deltaQ_mdf,ref int StiffenerRowId,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,ref double I_t,ref double I_omega,ref double M_sig_st,ref double M_tau_st,ref double M_sig_wt_LC,ref double M_tau_wt_LC,ref double stressComb2FactorSig,ref double stressComb1FactorTau,ref double factor_sig_st,ref double factor_tau_st,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,ref ListDouble plateThicknessArray,ref ListDouble plateThicknessEffectiveArray,ref double p_tot,ref string designLoadSet,ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint,ref double l_stf,ref double l_eff,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,ref bool isBucklingCheckDone,ref string LoadType,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData currCompdata,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompdata, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // Forwards exactly the same argument list as the earlier buckling call, so both entry
            // points feed the callee the same values. A change to the callee's signature must be
            // applied to both.
            CCalneFen_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener,ref plateThicknessArray,ref M_sw,ref z_N,ref I_y,ref I_z,ref Q_sw_pos,ref Q_sw_neg,ref Q_wv_LC,ref deltaQ_mdf,ref M_wv_LC,ref M_wh_LC,ref prEPP1,ref prEPP2,ref sagHog,ref l_stf,ref l_eff,ref p_tot,ref XPositionInmm,ref loadingCondition,ref loadCase,ref loadScenario,ref StiffenerRowId,ref endConstraint,ref prCrossSection,ref prPanel,ref designLoadSet,ref Ship,ref plateThicknessEffectiveArray,ref isBucklingCheckDone,ref I_t,ref I_omega,ref M_sig_st,ref M_tau_st,ref M_sig_wt_LC,ref M_tau_wt_LC,ref stressComb2FactorSig,ref stressComb1FactorTau,ref factor_sig_st,ref factor_tau_st,ref LoadType,ref currCompdata,ref adjCompdata, Service);
            return true;
        }
    }
}
