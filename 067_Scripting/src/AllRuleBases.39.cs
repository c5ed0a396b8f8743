/*
 * Rule predicates for hull design loads. Each computes one value through an out parameter: a
 * pressure near the waterline, a coefficient ka3, a roll amplitude, cargo filling heights and
 * breadths in a hold, a tank top coordinate or a liquid density. Most methods share one shape.
 * They zero the out value, report entry to the runtime service rts when its level is EntryExit,
 * and set a per-method Executed flag. They then run a short-circuit chain of helper predicates,
 * compute inside a try that logs rather than rethrows, and report the exit value. Small helpers
 * such as Bh_OK, Bib_OK and B2_pfch_OK feed the larger ones, so one validated input is scaled the
 * same way wherever it is used. hC_CL_pfch_OK and Kc_OK instead try a first variant and run a
 * second one when the first fails or when exhaustive evaluation is on.
 */
namespace Scripting
{
    using System;
    using System.Linq;
    using System.Reflection;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Model.Basis;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Model.Basis.DoubleNon;
    using GALDALOR.Nauticus.Hull.Model.Basis.IntegerNon;
    using GALDALOR.Nauticus.Hull.Model.Enums;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.ShipRules.PanelCalcComponent;
    using GALDALOR.ShipRules.RuleInterfaces.Common;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.DoubleValues;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.LargeBinaryResults;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.VariantValues;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.Project;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.Project.AxesSystems;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.Project.UnitSystems;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.StringValues;
    using GALDALOR.ShipRules.RuleInterfaces.Common.X509Result;
    using GALDALOR.ShipRules.RuleInterfaces.Common.X509Result.BinaryX509Results;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13.RuleSurrogates;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13.RuleSurrogates.BasisDelegates;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13.RuleSurrogates.OBBEBEX_RU_SHIP_Pt3Ch3;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13.RuleSurrogates.OBBEBEX_RU_SHIP_Pt3Ch3.ModuleSurrogates;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.BasisDelegates;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV13;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV2C7;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV33;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV5;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.HrCommon_Surrogates;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.Model.Basis.Core;
    using GALDALOR.AMT.Asplus.Common.Arrays;
    using GALDALOR.AMT.Asplus.Core.Api;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV33.Interfaces;

    using GALDALOR.Allegro.RuleChecker;
    using GALDALOR.Nauticus.Hull.Operation;


    using RuleInterfaces.MELVENIX_RV5;


    #region 
    

    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13.RuleSurrogates.BasisDelegates.InterfacesOverBasisCore;
    using GALDALOR.Allegro.RuleChecker.CScriptSetExecution;
    using GALDALOR.AMT.Asplus.AsplsReports.Api;
    using GALDALOR.AMT.Asplus.AsplsSubmodel.Interfaces;
    using GALDALOR.AMT.Asplus.Core.Interfaces;
    using GALDALOR.AMT.Asplus.Core.ProjectInterfaces;
    using GALDALOR.AMT.Asplus.Executions.Api.ModelInterfaces;
    using GALDALOR.AMT.Asplus.Loads;
    using GALDALOR.AMT.Asplus.RuleCheck.Models;
    using GALDALOR.AMT.Asplus.RuleCheck.Models.RuleProvision;
    using GALDALOR.AMT.Asplus.Rules.ApiInternal;
    using GALDALOR.AMT.Asplus.Rules.CalculationModels;
    using GALDALOR.AMT.Asplus.Rules.RuleProvisionInterface;
    using GALDALOR.AMT.Asplus.Rules.RuleProvisionInterface.Rules.Property;
    using GALDALOR.AMT.Filter;
    using GALDALOR.BRIX.Rules.Ctasks.Legacy.IO;
    using GALDALOR.ShipRules.BrixRules.Custom.MELVENIX_RV5;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.DoubleValues;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.LargeBinaryResults;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.Project;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.StringValues;
    using GALDALOR.ShipRules.RuleInterfaces.Common.Data.VariantValues;
    using GALDALOR.ShipRules.RuleInterfaces.Common.X509Result;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV13.RuleSurrogates;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV2C7;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV33;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV4;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5.RuleSurrogates.MELVENIX_RV5;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV6;
    using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV70;
    using GALDALOR.ShipRules.RuleInterfaces.LR_6B13I_2;
    using GALDALOR.ShipRules.RuleInterfaces.RuleNotations.Interfaces;
    using GALDALOR.ShipRules.RuleInterfaces.TankerVerifications.AmidshipsLiquidVolumes.DoubleBottom.PairingDoubleBottomWing;

    using System.Reflection;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.AppTypes;
    using GALDALOR.BRIX.Rules.Export;
    using GALDALOR.BRIX.Rules.Runtime;

    using GALDALOR.Nauticus.Hull.CrossSectionComponent.CsisModelPlanes;
    using GALDALOR.ShipRules.BrixRules.Custom.OBBEBEX_RU_SHIP;
    #endregion

    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns true only if every precondition predicate succeeds, and then sets p from pEDW
        /// clipped at zero, with the sign of pEDW and an optional roll term chosen by the load case
        /// in rlsdef; on failure p is 0 and false is returned.
        /// </summary>
        public bool pWWL_IACS_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, /*Out*/ out double p)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            // Tracing needs both an attached runtime service and the EntryExit level; with rts
            // null every trace call below is skipped, so the predicate also runs without a
            // runtime.
            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                // Values are boxed in the same order as the name array handed to EnterPredicate,
                // so both arrays must change together when a parameter is added, removed or
                // reordered.
                object[] aEE_params_ = new object[7];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)HSRCommon;
                aEE_params_[2] = (object)x_dist;
                aEE_params_[3] = (object)yl;
                aEE_params_[4] = (object)rlsdef;
                aEE_params_[5] = (object)HSRDesignLoads;
                aEE_params_[6] = (object)assessment;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, aEE_params_);
            }

            // Zeroing p first means a failed precondition chain, or an exception before the first
            // assignment, leaves p at 0 rather than at an undefined value.
            p = new double();

            double pEDW = new double();
            double pRoll = new double();
            double TLCI_check = new double();
            double rho_seawater = new double();
            double g = new double();
            double yl_wl = new double();
            double TLCI = new double();

            // The flag is set before the preconditions run, so it records that this predicate was
            // reached, not that it succeeded.
            this.HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed = true;
            // The && chain stops at the first false result. SetWaterLinePosition_OK must come
            // before pEDW_OK because it produces yl_wl and TLCI, which pEDW_OK consumes. g,
            // rho_seawater and TLCI_check act here only as conditions that must hold.
            _rt_result_ = (g_OK(HSRCommon, out g) &&
                            rho_seawater_OK(HSRCommon, out rho_seawater) &&
                            SetWaterLinePosition_OK(yl, rlsdef, out yl_wl, out TLCI) &&
                            Tlci_OK(rlsdef, out TLCI_check) &&
                            pEDW_OK(shipHM, HSRCommon, x_dist, yl_wl, TLCI, rlsdef, HSRDesignLoads, assessment, out pEDW));
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    // _TrueLog records the passing branch in the trace before any value is
                    // computed.
                    this._TrueLog();
                }
                // Any exception in this block is passed to _TrueActionExceptionLog and not
                // rethrown; the method still returns true, with p holding whatever was last
                // assigned to it.
                try
                {
                    // Default for every load case: only a positive pEDW counts, so pEDW = -12
                    // gives p = 0 and pEDW = 8 gives p = 8.
                    p = Math.Max(pEDW, 0);

                    // The three load-case groups are separate if blocks, not else-if, so when
                    // rlsdef matched more than one group the last matching block would decide p.
                    // In this group the sign of pEDW is reversed.
                    if (this.IsLoadCaseHSM_2_OK(rlsdef) ||
                        this.IsLoadCaseHSA_2_OK(rlsdef) ||
                        this.IsLoadCaseFSM_2_OK(rlsdef) ||
                        this.IsLoadCaseOSA_2P_OK(rlsdef) ||
                        this.IsLoadCaseOSA_2S_OK(rlsdef) ||
                        this.IsLoadCaseOST_2P_OK(rlsdef) ||
                        this.IsLoadCaseOST_2S_OK(rlsdef) ||
                        this.IsLoadCaseBSP_2P_OK(rlsdef) ||
                        this.IsLoadCaseBSP_2S_OK(rlsdef))
                    {
                        // Reversed sign: pEDW = -12 gives p = 12, while pEDW = 8 gives p = max(-8,
                        // 0) = 0.
                        p = Math.Max(-pEDW, 0);
                    }

                    if (this.IsLoadCaseBSR_1P_OK(rlsdef) ||
                        this.IsLoadCaseBSR_1S_OK(rlsdef))
                    {
                        // The roll term is only computed for the BSR cases, using the same
                        // waterline position yl_wl as pEDW. With pEDW = -12 and pRoll = 5, p =
                        // max(-7, 0) = 0.
                        this.pRoll_OK(shipHM, HSRCommon, x_dist, yl_wl, rlsdef, HSRDesignLoads, assessment, out pRoll);
                        p = Math.Max(pEDW + pRoll, 0);
                    }

                    if (this.IsLoadCaseBSR_2P_OK(rlsdef) ||
                        this.IsLoadCaseBSR_2S_OK(rlsdef))
                    {
                        // Reversed wave pressure plus roll: pEDW = -12 and pRoll = 5 give p =
                        // max(12 + 5, 0) = 17.
                        this.pRoll_OK(shipHM, HSRCommon, x_dist, yl_wl, rlsdef, HSRDesignLoads, assessment, out pRoll);
                        p = Math.Max(-pEDW + pRoll, 0);
                    }
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
                
            }
            else
            {
                // Failure path: only the trace records it, and p keeps its zero default.
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
           
            

            // The exit trace reports the final p, which is 0 whenever the precondition chain
            // failed.
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)p;
                this.rts.ExitPredicate(new string[] { "p" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Computes ka3 by adding a cosine-shaped correction to ka1, where the correction depends
        /// on fxl, fT and fyb. Fails, with ka3 = 0, only when ka1_OSA_OK fails.
        /// </summary>
        private bool ka3_OSA_Jan2017_OK(double fxl, double fT, double fyb, /*Out*/ out double ka3)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[3];
                aEE_params_[0] = (object)fxl;
                aEE_params_[1] = (object)fT;
                aEE_params_[2] = (object)fyb;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "fxl", "fT", "fyb" }, aEE_params_);
            }

            ka3 = new double();

            double ka1 = new double();

            this.HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed = true;
            // ka1_OSA_OK is the only precondition and receives the same three inputs, so any range
            // checks on fxl, fT and fyb happen there.
            _rt_result_ = (ka1_OSA_OK(fxl, fT, fyb, out ka1) );
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    // The cosine is 1 at fxl = 0.05, 0 at fxl = 0.275 and -1 at fxl = 0.5. With fT
                    // = 2 and fyb = 1 the factor is 0.6 - 1.15 = -0.55, so ka3 = ka1 - 0.55 at fxl
                    // = 0.05, ka3 = ka1 at 0.275 and ka3 = ka1 + 0.55 at 0.5. A factor of zero at
                    // fT = 1.15/0.3 (about 3.83) makes ka3 equal ka1 at every position.
                    ka3 = ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(Math.PI * (fxl - 0.05) / 0.45);
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
           else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)ka3;
                this.rts.ExitPredicate(new string[] { "ka3" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Computes RollAmplitude from the roll period T0r and the breadth B, scaled by 9000 and
        /// divided by the pi value supplied by HSRCommon.
        /// </summary>
        private bool RollAmplitudeForPBSR_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, /*Out*/ out double RollAmplitude)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[5];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)HSRCommon;
                aEE_params_[2] = (object)rlsdef;
                aEE_params_[3] = (object)HSRDesignLoads;
                aEE_params_[4] = (object)assessment;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, aEE_params_);
            }

            RollAmplitude = new double();

            double fp = new double();
            double pi = new double();
            double B = new double();
            double T0r = new double();

            this.HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed = true;
            // All four predicates must succeed in order. fp is requested with fpEnum.OK and acts
            // only as a gate, since just pi, B and T0r enter the formula below.
            _rt_result_ = (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.OK, out fp) &&
                            pi_OK(HSRCommon, out pi) &&
                            B_OK(shipHM, out B) &&
                            Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out T0r));
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    // Example: T0r = 12 and B = 40 give 1.4 - 0.42 = 0.98, then 9000 * 0.98 =
                    // 8820, then 1.15 * 40 + 55 = 101, so 8820 / 101 is about 87.3; dividing by a
                    // pi of 3.1416 gives about 27.8. The amplitude falls as T0r grows and reaches
                    // zero at T0r = 40.
                    RollAmplitude = 9000 * (1.4 - 0.035 * T0r) / (1.15 * B + 55) / pi;
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)RollAmplitude;
                this.rts.ExitPredicate(new string[] { "RollAmplitude" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Validates an angle between a panel and the horizontal plane and passes it on unchanged.
        /// </summary>
        private bool Slope_OK(double slope_in, /*Out*/ out double slope)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)slope_in;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "slope_in" }, aEE_params_);
            }

            slope = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = true;
            // Zero is accepted as a valid slope; a negative value fails, and slope stays 0.
            _rt_result_ = (slope_in >= 0.0);
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    slope = slope_in;
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)slope;
                this.rts.ExitPredicate(new string[] { "slope" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Validates a mean hold breadth and scales it by 1/1000 for the formulas in this class.
        /// </summary>
        private bool Bh_OK(double bHoldMean_in, /*Out*/ out double Bh)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)bHoldMean_in;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "bHoldMean_in" }, aEE_params_);
            }

            Bh = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = true;
            // Zero and negative breadths fail. This matters because Bh is a divisor in
            // hC_BulkLoadedToUpperDeck and appears in the denominators of h11, B2 and h1.
            _rt_result_ = (bHoldMean_in > 0);
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    // Example: 24000 becomes 24. Callers pass csDimensions.bHoldMean directly, so
                    // that value must be in the unit that this division turns into the unit of the
                    // other terms.
                    Bh = bHoldMean_in / 1000;
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)Bh;
                this.rts.ExitPredicate(new string[] { "Bh" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Computes the cargo height hc for a hold whose load type is BulkLoadAbove. It starts from
        /// the topside bottom level and adds a head: the topside cross-section area plus the hatch
        /// volume per unit length, divided by the hold breadth.
        /// </summary>
        public bool hC_BulkLoadedToUpperDeck(Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, /*Out*/ out double hc)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[4];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)compData;
                aEE_params_[2] = (object)compLoad;
                aEE_params_[3] = (object)csDimensions;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "csDimensions" }, aEE_params_);
            }

            hc = new double();

            double zTopsideBottom = new double();
            double bHopperHoldBase = new double();
            double Vhc = new double();
            double Lh = new double();
            double S0 = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = true;
            // The load-type test comes first, so any other load type fails at once without calling
            // the geometry helpers. Compartment length and hatch dimensions are multiplied by 1000
            // before they are passed, while csDimensions values are passed as they are.
            _rt_result_ = (compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BulkLoadAbove &&
                            hHPU_OK(shipHM, csDimensions.ZTopsideBottom, csDimensions.InnerBottomHeightCL, out zTopsideBottom) &&
                            Bh_OK(csDimensions.bHoldMean, out bHopperHoldBase) &&
                            Lh_OK(compData.Length * 1000, out Lh) &&
                            Vhc_OK(compData.LengthOfHatch * 1000, compData.BreadthOfHatch * 1000, csDimensions.zDeckHatch, compData.TopOfHatch * 1000, out Vhc) &&
                            S0_OK(csDimensions.YTopsideBottom, csDimensions.YTopsideTop, csDimensions.ZTopsideBottom, csDimensions.ZTopsideTop, csDimensions.zDeckHatch, out S0));
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    double LhcVhc = new double();

                    // The hatch volume is spread over the hold length and added to the area S0,
                    // giving an area per cross-section.
                    LhcVhc = S0 + Vhc / Lh;
                    // Example: zTopsideBottom = 15, S0 = 20, Vhc = 300, Lh = 30 and Bh = 24 give
                    // 20 + 10 = 30, then 30 / 24 = 1.25, so hc = 16.25.
                    hc = zTopsideBottom + LhcVhc / bHopperHoldBase;
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)hc;
                this.rts.ExitPredicate(new string[] { "hc" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Computes the cargo surface height hc at transverse position yl for a hold not loaded to
        /// the upper deck. The height is flat at hC_CL near the centreline, falls along half the
        /// angle of repose out to B2/2, and is 0 beyond that.
        /// </summary>
        public bool hC_HeavyBulkCargoNotLoadedToUpperDeck_OK(Ship shipHM, HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, /*Out*/ out double hc)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[8];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)HSRCommon;
                aEE_params_[2] = (object)compData;
                aEE_params_[3] = (object)compLoad;
                aEE_params_[4] = (object)csDimensions;
                aEE_params_[5] = (object)yl;
                aEE_params_[6] = (object)rlsdef;
                aEE_params_[7] = (object)HSRDesignLoads;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "yl", "rlsdef", "HSRDesignLoads" }, aEE_params_);
            }

            hc = new double();

            double hC_CL = new double();
            double bHopperHoldBase = new double();
            double B2 = new double();
            double angleOfRepose = new double();
            double angleOfReposeRad = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed = true;
            // y_OK writes its result back into the parameter yl, so the branches below use the
            // validated yl rather than the caller's raw value. hC_CL_pfch_OK supplies both the
            // centreline height and the breadth B2, so the two stay consistent.
            _rt_result_ = (IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) &&
                                hC_CL_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2, out hC_CL) &&
                                y_OK(yl, out yl) &&
                                Bh_OK(csDimensions.bHoldMean, out bHopperHoldBase) &&
                                AngleOfRepose_OK(compLoad, out angleOfRepose) &&
                                DegreesToRadians_OK(HSRCommon, angleOfRepose, out angleOfReposeRad));
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {

                    // The flat zone extends to a quarter of the hold breadth on each side.
                    // Example: Bh = 24 and hC_CL = 10 give hc = 10 for |yl| up to 6.
                    if (Math.Abs(yl) <= bHopperHoldBase / 4)
                    {
                        hc = hC_CL;
                    }
                    else if (Math.Abs(yl) <= B2 / 2)
                    {
                       // Example: B2 = 20, angle of repose 30 degrees (tan of 15 degrees is about
                       // 0.268) and yl = 8 give hc = 10 - (8 - 6) * 0.268, about 9.46. If B2/2
                       // were not larger than Bh/4, this branch could never be reached.
                       hc = hC_CL - (Math.Abs(yl) - bHopperHoldBase / 4) * Math.Tan(angleOfReposeRad / 2);

                    }
                    else
                    {
                        // Outside the cargo breadth B2 there is no cargo height; with B2 = 20, yl
                        // = 12 gives hc = 0.
                        hc = 0;
                    }



                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)hc;
                this.rts.ExitPredicate(new string[] { "hc" }, aEE_params_);
            }

            return _rt_result_;
        }

        /// <summary>
        /// Tries the first variant; if it fails, or if the runtime asks for exhaustive evaluation,
        /// the second variant also runs and the method succeeds if either variant did.
        /// </summary>
        private bool hC_CL_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double B2, out double hC_CL)
        {
            bool _rt_result_ = false;
            // ExhEval defaults to false, so without a runtime the second variant only runs as a
            // fallback.
            bool ExhEval = false;
            if (this.rts != null)
            {
                ExhEval = this.rts.ExhaustiveEvaluation;
            }

            // No Executed flag or entry and exit trace here; tracing and flags belong to the two
            // variants.
            _rt_result_ = (hC_CL_pfch_OK_Sub1(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2, out hC_CL));
            if (!_rt_result_ || ExhEval)
            {
                // Sub2 always runs before the OR with the earlier result is evaluated, and it
                // writes B2 and hC_CL itself. So under exhaustive evaluation the outputs come from
                // Sub2 even when Sub1 succeeded.
                _rt_result_ = (hC_CL_pfch_OK_Sub2(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2, out hC_CL) | _rt_result_);
            }


          
            return _rt_result_;
        }

        /// <summary>
        /// Computes h11 by scaling the hopper height ZBotHopper by where B2 lies between the inner
        /// bottom breadth Bib and the hold breadth Bh.
        /// </summary>
        private bool h11_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double h11)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[7];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)HSRCommon;
                aEE_params_[2] = (object)compData;
                aEE_params_[3] = (object)compLoad;
                aEE_params_[4] = (object)csDimensions;
                aEE_params_[5] = (object)rlsdef;
                aEE_params_[6] = (object)HSRDesignLoads;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" }, aEE_params_);
            }

            h11 = new double();

            double Bh = new double();
            double Bib = new double();
            double ZBotHopper = new double();
            double B2 = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = true;
            // All four inputs go through the same validators used by B2_pfch_OK, so Bib and Bh are
            // scaled the same way here as inside the B2 formula.
            _rt_result_ = (Bib_OK(csDimensions.InnerBottomBreadth, out Bib) &&
                            Bh_OK(csDimensions.bHoldMean, out Bh) &&
                            hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out ZBotHopper) &&
                            B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2));
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    // Example: ZBotHopper = 3, B2 = 20, Bib = 16 and Bh = 24 give 3 * 4 / 8 = 1.5.
                    // B2 equal to Bib gives 0, and B2 equal to Bh gives the full ZBotHopper. When
                    // Bh equals Bib, floating-point division yields an infinity or NaN rather than
                    // an exception, so the catch block does not see it.
                    h11 = ZBotHopper * (B2 - Bib) / (Bh - Bib);
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)h11;
                this.rts.ExitPredicate(new string[] { "h11" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Computes h22, the rise of the cargo slope from a quarter of the hold breadth out to half
        /// of B2, using half the angle of repose.
        /// </summary>
        private bool h22_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double h22)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[7];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)HSRCommon;
                aEE_params_[2] = (object)compData;
                aEE_params_[3] = (object)compLoad;
                aEE_params_[4] = (object)csDimensions;
                aEE_params_[5] = (object)rlsdef;
                aEE_params_[6] = (object)HSRDesignLoads;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon",  "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" }, aEE_params_);
            }

            h22 = new double();

            double Bh = new double();
            double angleOfRepose = new double();
            double angleOfReposeRad = new double();
            double B2 = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = true;
            // The angle of repose comes from compLoad and is converted by DegreesToRadians_OK
            // before it reaches Math.Tan, which expects radians.
            _rt_result_ = (Bh_OK(csDimensions.bHoldMean, out Bh) &&
                            AngleOfRepose_OK(compLoad, out angleOfRepose) &&
                           DegreesToRadians_OK(HSRCommon, angleOfRepose, out angleOfReposeRad) &&
                           B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2));
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    // Example: B2 = 20, Bh = 24 and tan(15 degrees) of about 0.268 give (10 - 6) *
                    // 0.268, about 1.07. When B2/2 is smaller than Bh/4 the result is negative;
                    // nothing here clips it.
                    h22 = (B2 / 2 - Bh / 4) * Math.Tan(angleOfReposeRad / 2);
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)h22;
                this.rts.ExitPredicate(new string[] { "h22" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Derives the cargo surface breadth B2 in a partly filled hold by solving a quadratic form
        /// in B2. The cargo mass M over density, plus the stool volume Vts, must equal the volume
        /// bounded by the hopper sides and the sloped surface at the angle of repose.
        /// </summary>
        private bool B2_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double B2)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[7];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)HSRCommon;
                aEE_params_[2] = (object)compData;
                aEE_params_[3] = (object)compLoad;
                aEE_params_[4] = (object)csDimensions;
                aEE_params_[5] = (object)rlsdef;
                aEE_params_[6] = (object)HSRDesignLoads;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" }, aEE_params_);
            }

            B2 = new double();

            double M = new double();
            double Bib = new double();
            double Bh = new double();
            double Vts = new double();
            double Lh = new double();
            double ZBotHopper = new double();
            double angleOfRepose = new double();
            double angleOfReposeRad = new double();

            double density = new double(); ;


            this.HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = true;

            // Density is read outside the precondition chain. If the read throws, the exception is
            // logged by _PreActionExceptionLog, density stays 0, and the chain still runs.
            try
            {
                density = compLoad.Density;
            }
            catch (Exception e)
            {

                _PreActionExceptionLog(e);
            }

            // Eight predicates must all succeed in this order. The first failure leaves B2 at 0,
            // and the later predicates do not run.
            _rt_result_ = (M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out M) &&
                            Bib_OK(csDimensions.InnerBottomBreadth, out Bib) &&
                            Bh_OK(csDimensions.bHoldMean, out Bh) &&
                           VTS_OK(compData.LowerStoolVolume, out Vts) &&
                           Lh_OK(compData.Length * 1000, out Lh) &&
                           hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out ZBotHopper)&&
                           AngleOfRepose_OK(compLoad, out angleOfRepose) &&
                           DegreesToRadians_OK(HSRCommon, angleOfRepose, out angleOfReposeRad) );
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {

                    double part1 = new double();
                    double part2 = new double();
                    double part3 = new double();
                    double part4 = new double();

                    // Cargo volume per unit hold length. Example: M = 9000, density = 3, Vts = 0
                    // and Lh = 30 give (3000 + 0) / 30 = 100. A density of 0 left by a failed read
                    // makes this infinite without an exception.
                    part1 = (1 / Lh) * (M / density + Vts);
                    // Hopper term. With ZBotHopper = 3, Bib = 16 and Bh = 24: 0.5 * (3 * 256 / 8)
                    // = 48.
                    part2 = 0.5 * (ZBotHopper * Math.Pow(Bib,2) / (Bh - Bib));
                    // Cone term for the cargo slope. With Bh = 24 and tan(15 degrees) of about
                    // 0.268: 576 / 16 * 0.268, about 9.65.
                    part3 = Math.Pow(Bh, 2) / 16 * Math.Tan(angleOfReposeRad / 2);
                    // Coefficient of B2 squared. With the same numbers: 0.5 * (3 / 8 + 0.5 *
                    // 0.268), about 0.254.
                    part4 = 0.5 * (ZBotHopper / (Bh - Bib) + 0.5 * Math.Tan(angleOfReposeRad / 2));

                    // Example: (100 + 48 + 9.65) / 0.254 is about 620, so B2 is about 24.9. A
                    // negative quotient makes Math.Sqrt return NaN rather than throw, so such a B2
                    // still reports success.
                    B2 = Math.Sqrt((part1 + part2 + part3) / part4);


                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
           }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)B2;
                this.rts.ExitPredicate(new string[] { "B2" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Computes h1, the mean cargo level above the hopper region. It takes the
        /// volume-equivalent height M/(density Bh Lh) plus the stool contribution, then subtracts
        /// the hopper part and the slope part. It reads exactly the same inputs, in the same order,
        /// as B2_pfch_OK.
        /// </summary>
        private bool h1_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double h1)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[7];
                aEE_params_[0] = (object)shipHM;
                aEE_params_[1] = (object)HSRCommon;
                aEE_params_[2] = (object)compData;
                aEE_params_[3] = (object)compLoad;
                aEE_params_[4] = (object)csDimensions;
                aEE_params_[5] = (object)rlsdef;
                aEE_params_[6] = (object)HSRDesignLoads;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads" }, aEE_params_);
            }

            h1 = new double();

            double M = new double();
            double Bib = new double();
            double Bh = new double();
            double Vts = new double();
            double Lh = new double();
            double ZBotHopper = new double();
            double angleOfRepose = new double();
            double angleOfReposeRad = new double();

            double density = new double(); ;


            this.HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = true;

            // As in B2_pfch_OK, a failed density read is logged and leaves density at 0 while the
            // chain continues.
            try
            {
                density = compLoad.Density;
           }
            catch (Exception e)
            {

                _PreActionExceptionLog(e);
            }

            _rt_result_ = (M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out M) &&
                            Bib_OK(csDimensions.InnerBottomBreadth, out Bib) &&
                            Bh_OK(csDimensions.bHoldMean, out Bh) &&
                           VTS_OK(compData.LowerStoolVolume, out Vts) &&
                           Lh_OK(compData.Length * 1000, out Lh) &&
                           hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out ZBotHopper) &&
                           AngleOfRepose_OK(compLoad, out angleOfRepose) &&
                           DegreesToRadians_OK(HSRCommon, angleOfRepose, out angleOfReposeRad));
            if (_rt_result_)
            {
                if (svlEntryExit)
                {
                    this._TrueLog();
                }
                try
                {
                  
                    double part1 = new double();
                    double part2 = new double();
                    double part3 = new double();
                    double part4 = new double();

                    
                    // Example: M = 9000, density = 3, Bh = 24 and Lh = 30 give 9000 / 2160, about
                    // 4.17.
                    part1 = M/(density * Bh * Lh);
                    // Hopper deduction, weighted by the mean of Bh and Bib over 2Bh. With Bib = 16
                    // and ZBotHopper = 3: 40 / 48 * 3 = 2.5.
                    part2 = (Bh + Bib) / (2 * Bh) * ZBotHopper;
                    // Slope deduction. With tan(15 degrees) of about 0.268: 3 * 24 / 16 * 0.268,
                    // about 1.21.
                    part3 = 3 * Bh / 16 * Math.Tan(angleOfReposeRad / 2);
                    part4 = Vts/(Bh * Lh);
                    // Example total with Vts = 0: 4.17 - 2.5 - 1.21 is about 0.46. A small cargo
                    // mass can make h1 negative, and nothing here clips it.
                    h1 = part1 - part2 - part3 + part4;
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
           



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)h1;
                this.rts.ExitPredicate(new string[] { "h1" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Validates the inner bottom breadth and scales it by 1/1000, the same way Bh_OK scales
        /// the hold breadth, so the two can be subtracted in h11 and B2.
        /// </summary>
        private bool Bib_OK(double breadth_bot, /*Out*/ out double Bib)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)breadth_bot;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "breadth_bot" }, aEE_params_);
            }

            Bib = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = true;
            // Zero and negative breadths fail; a zero Bib would otherwise remove the hopper terms
            // from the B2 and h1 formulas without any error.
            _rt_result_ = (breadth_bot>0);
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    // Example: 16000 becomes 16.
                    Bib = breadth_bot / 1000;
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)Bib;
                this.rts.ExitPredicate(new string[] { "Bib" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Finds the z coordinate of the top of the compartment as the largest of three candidates:
        /// filling height, hatch top and compartment maximum z.
        /// </summary>
        private bool zTop_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, /*Out*/ out double z)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[2];
                aEE_params_[0] = (object)compData;
                aEE_params_[1] = (object)compLoad;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compData", "compLoad" }, aEE_params_);
            }

            z = new double();

            double zDen = new double();
            double zHatch = new double();
            double zMax = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = true;

            // The three fields are read in order inside one try. If a read throws, the values not
            // yet read stay 0, and the exception is logged as a pre-action failure.
            try
            {
                zDen = compLoad.FillingHeight;
                zHatch = compData.TopOfHatch;
                zMax = compData.MaxZ;
            }
            catch (Exception e)
            {

                _PreActionExceptionLog(e);
            }

            // Succeeds if any one of the three candidates is positive, so a compartment with only
            // a hatch top still gets a z value.
            _rt_result_ = (zDen > 0) || (zHatch > 0) || (zMax > 0);

            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    // Only MaxZ is scaled by 1/1000; the other two are used as they are. Example:
                    // FillingHeight = 0, TopOfHatch = 18.5 and MaxZ = 21000 give z = max(0,
                    // max(18.5, 21)) = 21.
                    z = Math.Max(zDen, Math.Max(zHatch, zMax/1000));
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
            



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)z;
                this.rts.ExitPredicate(new string[] { "z" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Validates a liquid density and passes it through unchanged; a density of zero or below
        /// fails with rhoL = 0.
        /// </summary>
        private bool RhoL_OK(double density, /*Out*/ out double rhoL)
        {
            bool _rt_result_ = false;
            if (this.rts != null)
            {
                bool ExhEval = this.rts.ExhaustiveEvaluation;
            }

            bool svlEntryExit = ((this.rts != null) && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.EntryExit));
            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)density;
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "density" }, aEE_params_);
            }

            rhoL = new double();

            this.HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = true;
            _rt_result_ = (density > 0);
            if (_rt_result_)
            {
                if (svlEntryExit)
                {


                    this._TrueLog();
                }
                try
                {
                    rhoL = density;
                }
                catch (System.Exception _rt_actionexception)
                {
                    this._TrueActionExceptionLog(_rt_actionexception);
                }
            }
            else
            {
                if (!_rt_result_)
                {
                    if (svlEntryExit)
                    {
                        this._FalseLog();
                    }
                    _rt_result_ = false;
                }
            }
           



            if (svlEntryExit)
            {
                object[] aEE_params_ = new object[1];
                aEE_params_[0] = (object)rhoL;
                this.rts.ExitPredicate(new string[] { "rhoL" }, aEE_params_);
            }
            return _rt_result_;
        }

        /// <summary>
        /// Same two-variant scheme as hC_CL_pfch_OK. Kc_OK_Sub1 runs first; Kc_OK_Sub2 runs if Sub1
        /// fails or exhaustive evaluation is on, and overwrites Kc when it runs.
        /// </summary>
        public bool Kc_OK(HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, /*Out*/ out double Kc)
        {
            bool _rt_result_ = false;
            bool ExhEval = false;
            if (this.rts != null)
            {
                ExhEval = this.rts.ExhaustiveEvaluation;
            }

            _rt_result_ = (Kc_OK_Sub1(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) );
            if (!_rt_result_ || ExhEval)
            {
                // The non-short-circuit | keeps an earlier success: the result is true if either
                // variant succeeded, even when Sub2 returns false.
                _rt_result_ = (Kc_OK_Sub2(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) | _rt_result_);
            }


           
            return _rt_result_;
        }
    }
}
