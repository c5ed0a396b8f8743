using System;

namespace Scripting
{
    using System;
    using System.Transactions;
    using RuleInterfaces.MELVENIX_RV5;
    using RuleInterfaces;
    using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.BRIX.Rules.Commands;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.ShipRules.RuleServiceLibrary;
using MR = GALDALOR.ShipRules.RuleServiceLibrary.ModelReader;
    using GALDALOR.Common.MessageHandler;
    using MELVENIX_RV5_MODEL = GALDALOR.Nauticus.Hull.HullModel;
    using DNKV = GALDALOR.ShipRules.RuleServiceLibrary.MELVENIXKeyValue;
using System.Transactions;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using Model = GALDALOR.Nauticus.Hull.Model;


    /// <summary>
    /// Represent the rule bases in the file. Class name can not be changed!
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>
        /// Runtime services, used here only for logging. It may be null: every use below is guarded
        /// by isLogged, which is false when rts is null, so each sub also runs without a runtime.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif

        /// <summary>
        /// Each flag turns true as soon as its sub predicate is entered, whether or not the
        /// predicate then holds. The subs here only ever set a flag to true.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed;
#endif

        #region ExternalPressure

        #region FatigueDesignLoadPressuresHSR_OK

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub4(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Fatigue wave pressure for FSM load cases. The && chain stops at the first false
            // step, so the assessment and load case filters come first and nothing is computed for
            // other cases. pW keeps 0.0 unless the chain reaches pWFatigue_FSM_OK, and the
            // predicate holds only if every step holds.
            bool result = false;

            #region Included Outputs

            // An out value must be set on every path. 0.0 is also the value ExitPredicate logs
            // when a filter fails.
            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPFS = 0;
            double g = 0;
            double rho_seawater = 0;
            double Tlci = 0;
            double z = 0;
            double hW = 0;
            double pWHSA = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            // Logging happens only at the Logged service level. EnterPredicate and ExitPredicate
            // are guarded by the same flag, so they stay paired.
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            // The names array and the values array are paired by position, so they must keep the
            // same length and order.
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // The flag is set before the chain runs. In the chain, hW_OK's two outputs bind by
            // position: the first goes to hW and the second to pWHSA. pWFatigue_FSM_OK takes them
            // in that order, after pPFS, and takes rho_seawater before g.
            HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPFS, g, rho_seawater, Tlci, z, hW, pWHSA 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__Fatigue && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPFS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out pWHSA) && pWFatigue_FSM_OK(lcOut, z, Tlci, hW, pPFS, rho_seawater, g, pWHSA, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            // Logs the final pW, which is 0.0 whenever the chain stopped before its last step.
            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub5(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Fatigue wave pressure for HSM load cases. Its pressure comes from PHS_OK, the same
            // call the limit state HSA and HSM subs use. pW_OK_Sub12 filters on the same load
            // case, and only the assessment test keeps the two apart.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPHSM = 0;
            double g = 0;
            double rho_seawater = 0;
            double Tlci = 0;
            double z = 0;
            double hW = 0;
            double pWHSA = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // hW_OK binds by position here as in pW_OK_Sub4: the first output goes to hW and the
            // second to pWHSA.
            HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPHSM, g, rho_seawater, Tlci, z, hW, pWHSA 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__Fatigue && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPHSM) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out pWHSA) && pWFatigue_HSM_OK(lcOut, z, Tlci, hW, pPHSM, rho_seawater, g, pWHSA, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue

#endregion FatigueDesignLoadPressuresHSR_OK

#region OtherDesignLoadPressuresHSR_OK

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub6(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Limit state wave pressure for OSA load cases. The chain has the same shape as the
            // fatigue subs but requires AssessmentType__LimitState. So for one call, a fatigue sub
            // and a limit state sub on the same load case never both hold.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPOSA = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double z = 0;
            double pW1 = 0;
            double hW = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            // Here hW_OK's first output lands in pW1 and its second in hW, which is the opposite
            // naming to the fatigue subs. pW_OSA_OK takes pW1 before the load case pressure and hW
            // last. Keep these positions in step with hW_OK's parameter order.
            HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPOSA, rho_seawater, g, Tlci, z, pW1, hW 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__LimitState && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && POSA_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPOSA) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pW1, out hW) && pW_OSA_OK(lcOut, z, Tlci, pW1, pPOSA, rho_seawater, g, hW, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKOST
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub7(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Limit state wave pressure for OST load cases. It differs from pW_OK_Sub6 only in the
            // load case filter, the POST_OK pressure and the final formula. hW_OK binds the same
            // way: pW1 first, hW second.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPOST = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double z = 0;
            double pW1 = 0;
            double hW = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPOST, rho_seawater, g, Tlci, z, pW1, hW 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__LimitState && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPOST) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pW1, out hW) && pW_OST_OK(lcOut, z, Tlci, pW1, pPOST, rho_seawater, g, hW, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKOST

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub8(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Limit state wave pressure for BSP load cases. It has the same shape and the same
            // hW_OK binding as pW_OK_Sub6, with PBSP_OK supplying the load case pressure.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPBSP = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double z = 0;
            double pW1 = 0;
            double hW = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPBSP, rho_seawater, g, Tlci, z, pW1, hW 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__LimitState && IsLoadCaseBSP_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPBSP) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pW1, out hW) && pW_BSP_OK(lcOut, z, Tlci, pW1, pPBSP, rho_seawater, g, hW, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub9(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Limit state wave pressure for BSR load cases. PBSR_OK is the only load case pressure
            // call in these subs that is not given zl. z still comes from zl through z_OK and
            // reaches pW_BSR_OK separately.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPBSR = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double z = 0;
            double pW1 = 0;
            double hW = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPBSR, rho_seawater, g, Tlci, z, pW1, hW 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__LimitState && IsLoadCaseBSR_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pPBSR) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pW1, out hW) && pW_BSR_OK(lcOut, z, Tlci, pW1, pPBSR, rho_seawater, g, hW, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub10(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Limit state wave pressure for FSM load cases. It shares IsLoadCaseFSM_OK and PFS_OK
            // with pW_OK_Sub4, and only the assessment test separates the two.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPFS = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double z = 0;
            double pW1 = 0;
            double hW = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPFS, rho_seawater, g, Tlci, z, pW1, hW 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__LimitState && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPFS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pW1, out hW) && pW_FSM_OK(lcOut, z, Tlci, pW1, pPFS, rho_seawater, g, hW, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub11(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Limit state wave pressure for HSA load cases. The pressure comes from PHS_OK, the
            // same call pW_OK_Sub12 uses for HSM. The load case filter and the final formula are
            // what differ between the two.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPHS = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double z = 0;
            double pW1 = 0;
            double hW = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPHS, rho_seawater, g, Tlci, z, pW1, hW 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__LimitState && IsLoadCaseHSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPHS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pW1, out hW) && pW_HSA_OK(lcOut, z, Tlci, pW1, pPHS, rho_seawater, g, hW, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA

#region HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PW_OK. 
        /// </summary>
        private bool pW_OK_Sub12(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
        {
            // Limit state wave pressure for HSM load cases. It filters on the same load case as
            // the fatigue pW_OK_Sub5, and only the assessment test separates them.
            bool result = false;

            #region Included Outputs

            pW = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            int lcOut = 0;
            double pPHSM = 0;
            double rho_seawater = 0;
            double g = 0;
            double Tlci = 0;
            double z = 0;
            double pW1 = 0;
            double hW = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = true;
            //Call to Predicate: PW_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, 
            //variables: lcOut, pPHSM, rho_seawater, g, Tlci, z, pW1, hW 
            //outputs:pW 
            result = assessment == AssessmentType.AssessmentType__LimitState && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out lcOut) && PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pPHSM) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && z_OK(zl, out z) && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pW1, out hW) && pW_HSM_OK(lcOut, z, Tlci, pW1, pPHSM, rho_seawater, g, hW, out pW);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM

#endregion OtherDesignLoadPressuresHSR_OK

#region HydrodynamicPressureOnExposedDeckSea_OK

#region HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PExmax_OK. 
        /// </summary>
        private bool pExmax_OK_Sub1(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double pExmax)
        {
            // Upper band of the exposed deck envelope. Tlc1 is filled by z_OK from zl, the same
            // value the pW subs store in z, and is compared with Tlc from the load scenario.
            // Strictly above Tlc + pExdynWL / 10 the pressure is zero.
            bool result = false;

            #region Included Outputs

            pExmax = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            double Tlc1 = 0;
            double Tlc = 0;
            double pExdynWL = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });

            // pExdynWL_OK is evaluated only to place the band limit, and its value never reaches
            // pExmax here. It is not given zl, so the limit depends on the scenario and the
            // stiffener inputs, not on the point's height.
            HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = true;
            //Call to Predicate: PExmax_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, 
            //variables: Tlc1, Tlc, pExdynWL 
            //outputs:pExmax 
            result = z_OK(zl, out Tlc1) && Tlc_OK(rlsdef, out Tlc) && pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExdynWL) && Tlc1 > Tlc + pExdynWL / 10;

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
                // An exception in the action is logged and swallowed. result stays true and pExmax
                // keeps 0.0.
                try {
                    // This is exactly the end value of the linear fall-off in pExmax_OK_Sub2, so
                    // the envelope has no jump at Tlc1 = Tlc + pExdynWL / 10.
                    pExmax = 0;
                } catch ( Exception e) { 
                    _TrueActionExceptionLog(e);
                }
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pExmax" }, new object[] { pExmax });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3

#region HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PExmax_OK. 
        /// </summary>
        private bool pExmax_OK_Sub2(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double pExmax)
        {
            // Middle band: Tlc < Tlc1 <= Tlc + pExdynWL / 10. The lower bound is open and the
            // upper bound closed, so Tlc1 == Tlc falls to pExmax_OK_Sub3 and the upper limit
            // itself falls here, giving exactly zero. The three bands split the height range
            // without gap or overlap only while pExdynWL is not negative. With a negative value
            // this band is empty and the other two overlap.
            bool result = false;

            #region Included Outputs

            pExmax = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            double Tlc1 = 0;
            double Tlc = 0;
            double pExdynWL = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = true;
            //Call to Predicate: PExmax_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, 
            //variables: Tlc1, Tlc, pExdynWL 
            //outputs:pExmax 
            result = z_OK(zl, out Tlc1) && Tlc_OK(rlsdef, out Tlc) && pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExdynWL) && Tlc < Tlc1 && Tlc1 <= (Tlc + pExdynWL / 10);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
                // An exception here is logged and swallowed. result stays true and pExmax keeps
                // 0.0.
                try {
                    // Linear fall-off from pExdynWL at Tlc, dropping 10 per unit of height.
                    // Example: pExdynWL = 30, Tlc = 8 and Tlc1 = 9.5 give 30 - 10 * 1.5 = 15, and
                    // Tlc1 = 11 gives 0. This factor and the divisor 10 in the band test must stay
                    // equal, or the envelope jumps at the upper limit.
                    pExmax = pExdynWL - 10 * (Tlc1 - Tlc);
                } catch ( Exception e) { 
                    _TrueActionExceptionLog(e);
                }
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pExmax" }, new object[] { pExmax });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2

#region HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PExmax_OK. 
        /// </summary>
        private bool pExmax_OK_Sub3(Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double pExmax)
        {
            // Lowest band: Tlc1 <= Tlc takes the full pExdyn_OK value at the point. This band
            // needs no pExdynWL, so pExdynWL_OK is not called and stiffener and bucklinginf are
            // not used.
            bool result = false;

            #region Included Outputs

            pExmax = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            double Tlc1 = 0;
            double Tlc = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });

            HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = true;
            //Call to Predicate: PExmax_OK 
            //arguments: shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, 
            //variables: Tlc1, Tlc 
            //outputs:pExmax 
            result = z_OK(zl, out Tlc1) && Tlc_OK(rlsdef, out Tlc) && Tlc1 <= Tlc;

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
                try {
                    // pExdyn_OK writes straight into pExmax. The predicate's outcome is fixed by
                    // the band test alone, and the bool pExdyn_OK returns does not change it. If
                    // the call throws, the exception is logged, result stays true and pExmax keeps
                    // whatever was last written to it.
                    pExdyn_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pExmax);
                } catch ( Exception e) { 
                    _TrueActionExceptionLog(e);
                }
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pExmax" }, new object[] { pExmax });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure

#endregion HydrodynamicPressureOnExposedDeckSea_OK

#region ExternalStaticSeaPressure_OK

#region HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OK. 
        /// </summary>
        private bool pExternalPressureStatic_OK_Sub1(Model.Ship shipHM, HSRCommonType HSRCommon, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, out double pE)
        {
            // Static sea pressure for flooded scenarios. The draught comes from T_OK on the ship,
            // not from the load scenario as in pExternalPressureStatic_OK_Sub2. The position
            // filter runs first, so nothing is computed for positions it rejects.
            bool result = false;

            #region Included Outputs

            pE = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            double T = 0;
            double pE1 = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef" }, new object[] { shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef });

            // Only one of the two static subs can hold for a scenario, as long as
            // IsFloodedCondition_OK and IsNotFloodedCondition_OK never hold together.
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = true;
            //Call to Predicate: PExternalPressureStatic_OK 
            //arguments: shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, 
            //variables: T, pE1 
            //outputs:pE 
            result = IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && IsFloodedCondition_OK(rlsdef) && T_OK(shipHM, out T) && ps_OK(HSRCommon, zl, T, out pE1);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
                try {
                    // A negative pE1 is raised to 0, so pE is never below zero. For example, pE1 =
                    // -12 gives 0 and pE1 = 25 stays 25. Math.Max passes a NaN through unchanged.
                    pE = System.Math.Max(pE1, 0);
                } catch ( Exception e) { 
                    _TrueActionExceptionLog(e);
                }
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pE" }, new object[] { pE });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded

#region HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral
        /// <summary>
        /// Sub predicate of HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OK. 
        /// </summary>
        private bool pExternalPressureStatic_OK_Sub2(Model.Ship shipHM, HSRCommonType HSRCommon, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, out double pE)
        {
            // Static sea pressure for scenarios that are not flooded. The draught is Tlci from the
            // load scenario, so pE changes from scenario to scenario even at the same zl.
            bool result = false;

            #region Included Outputs

            pE = 0.0;
            #endregion Included Outputs

            #region Internal Variables

            double Tlci = 0;
            double pE1 = 0;
            #endregion Internal Variables
            
            bool isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
            bool isLogged = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged);
            
            if ( isLogged )
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef" }, new object[] { shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef });

            HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = true;
            //Call to Predicate: PExternalPressureStatic_OK 
            //arguments: shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef, 
            //variables: Tlci, pE1 
            //outputs:pE 
            result = IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && IsNotFloodedCondition_OK(rlsdef) && Tlci_OK(rlsdef, out Tlci) && ps_OK(HSRCommon, zl, Tlci, out pE1);

            if ( result ) {
                if ( isLogged )
                    _TrueLog();
                try {
                    // Same clamp at zero as in the flooded case, so both static subs give pE of 0
                    // or more.
                    pE = System.Math.Max(pE1, 0);
                } catch ( Exception e) { 
                    _TrueActionExceptionLog(e);
                }
            } else if ( !result ) {
                if ( isLogged )
                    _FalseLog();
                result = false;
            }

            if ( isLogged )
                rts.ExitPredicate(new string[] { "pE" }, new object[] { pE });
            return result;
        }
        #endregion HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral

#endregion ExternalStaticSeaPressure_OK

#endregion ExternalPressure

    }//End AllRuleBases
}
