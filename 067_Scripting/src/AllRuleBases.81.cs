namespace Scripting
{
    using System;
    using System.Dynamic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    
    using GALDALOR.BRIX.Rules.Runtime;
    using RuleInterfaces;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.ShipRules.LCR;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.Basis.BeamProperties;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    
    public partial class AllRuleBases
    {
        /// <summary>
        /// Runtime services for the rule engine. When this is null, or its service level is below
        /// Full, the predicates below still compute their results but do no enter, exit or result
        /// logging.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private    IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// Each predicate sets its own flag like this one on entry, before its condition is tested.
        /// The flag shows the rule was evaluated, not that it held.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed;
#endif
        
        /// <summary>
        /// Fatigue variant of CQW. It holds only for AssessmentType.FATIGUE, and CQW_OK_Sub2 holds
        /// only for ULTIMATE_STRENGTH, so at most one of the two applies to a given assessment. CQW
        /// stays 0 whenever this returns false. sagHog is passed only to the trace.
        /// </summary>
        bool CQW_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double CQW)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            // EnterPredicate and ExitPredicate are both guarded by this one flag, so they are
            // always paired in the trace.
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "assessment", "sagHog"}, shipHM, x_dist, rlsdef, assessment, sagHog);
            }
            CQW = 0;












            double x___dist = 0;
            double flp = 0;
            double fT = 0;
            System.Int32 LC = 0;
            double cFD = 0;
            double cFA = 0;
            double cFQ = 0;
            double cFU = 0;
            double cUD = 0;
            double cUA = 0;

            double cXD = 0;
            double cYD = 0;
            double cQD = 0;
            double cVD = 0;
            double cPD = 0;
            double cLD = 0;

            // Set before the condition runs, so it is true even when a helper below fails.
            HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = true;
            // The && chain runs left to right and stops at the first false helper. LC and flp must
            // be known before the factor lookup. The fatigue factor table gets 0 where flp_OST
            // would go. Only the second out argument is kept, as CQW. Every other factor output is
            // discarded, so the local names in the remaining slots carry no meaning here.
            Return = assessment == AssessmentType.FATIGUE && LC_OK(rlsdef, assessment, out LC) &&
                x_OK(shipHM, x_dist, out x___dist) &&
                flp_OK(shipHM, x___dist, out flp) &&
                fT_OK(shipHM, rlsdef, out fT) &&
                LoadCombinationFactorsFatigue_OK(LC, flp, 0, fT, out cFD, out CQW, out cFA, out cUD, out cUA, out cXD, out cYD, out cQD, out cVD, out cPD, out cLD, out cFQ, out cFU);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"CQW"}, CQW);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed;
#endif
        
        /// <summary>
        /// Ultimate strength variant of CQW. Unlike the fatigue variant, it also needs L1_minThk
        /// from the rule length L. It passes 0 for both flp_OST and flp_OSA.
        /// </summary>
        bool CQW_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double CQW)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "assessment", "sagHog"}, shipHM, x_dist, rlsdef, assessment, sagHog);
            }
            CQW = 0;












            double x___dist = 0;
            double flp = 0;
            double fT = 0;
            double L1_minThk = 0;
            System.Int32 LC = 0;
            double cFD = 0;
            double cFA = 0;
            double cFQ = 0;
            double cFU = 0;
            double cUD = 0;
            double cUA = 0;

            double cXD = 0;
            double cYD = 0;
            double cQD = 0;
            double cVD = 0;
            double cPD = 0;
            double cLD = 0;

            HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = true;
            // Same order rule as the fatigue variant. L1_minThk is only evaluated once LC, x, flp
            // and fT have all succeeded.
            Return = assessment == AssessmentType.ULTIMATE_STRENGTH && LC_OK(rlsdef, assessment, out LC) &&
                x_OK(shipHM, x_dist, out x___dist) &&
                flp_OK(shipHM, x___dist, out flp) &&
                fT_OK(shipHM, rlsdef, out fT) &&
                L_1_minThk_OK(shipHM.MainDimensions.L, out L1_minThk) &&
                LoadCombinationFactors_OK(LC, flp, 0, 0, fT, L1_minThk, out cFD, out CQW, out cFA, out cUD, out cUA, out cXD, out cYD, out cQD, out cVD, out cPD, out cLD, out cFQ, out cFU);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // When direct calculated loads are present, they replace the rule factor for
                    // this load case. If the lookup throws, the exception is logged, CQW keeps the
                    // rule value, and the predicate still returns true.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // This is indexed by dynLoadCaseNo itself, not by the LC index used for
                        // the rule factor table.
                        CQW = shipHM.DirectCalculatedLoads.Cqw((System.Int32) rlsdef.dynLoadCaseNo);

                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"CQW"}, CQW);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed;
#endif
        
        /// <summary>
        /// Static scenarios get the value -1 instead of a dynamic load case index. LC_OK_Sub2 tests
        /// the negation of the same call, so exactly one of the two holds for a given rlsdef and
        /// assessment.
        /// </summary>
        bool LC_OK_Sub1(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Int32 LC)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "assessment"}, rlsdef, assessment);
            }
            LC = 0;

            HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = true;
            Return = IsStaticLoadScenario_OK(rlsdef, assessment);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // -1 is the only LC value this predicate produces. Downstream factor tables
                    // receive it unchanged.
                    LC = -1;
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"LC"}, LC);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed;
#endif
        
        /// <summary>
        /// Dynamic scenarios, which are exactly the cases where IsStaticLoadScenario_OK is false.
        /// </summary>
        bool LC_OK_Sub2(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out System.Int32 LC)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef", "assessment"}, rlsdef, assessment);
            }
            LC = 0;

            HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = true;
            Return = !IsStaticLoadScenario_OK(rlsdef, assessment);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // This shifts the dynamic load case number down by one. For example,
                    // dynLoadCaseNo 3 gives LC 2. A dynLoadCaseNo of 0 would give -1, the same
                    // value static scenarios get.
                    LC = rlsdef.dynLoadCaseNo - 1;
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"LC"}, LC);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed;
#endif
        
        /// <summary>
        /// Fatigue variant of CWT. Unlike CQW, it also needs flp_OST, which is passed to the factor
        /// table in place of the 0 used for CQW.
        /// </summary>
        bool CWT_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CWT)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "assessment"}, shipHM, x_dist, rlsdef, assessment);
            }
            CWT = 0;












            double x___dist = 0;
            double flp = 0;
            double flp_OST = 0;
            double fT = 0;
            System.Int32 LC = 0;
            double cFD = 0;
            double cFA = 0;
            double cFQ = 0;
            double cFU = 0;
            double cUD = 0;
            double cUA = 0;

            double cXD = 0;
            double cYD = 0;
            double cQD = 0;
            double cVD = 0;
            double cPD = 0;
            double cLD = 0;

            HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = true;
            // CWT is bound to the fourth out argument of the fatigue factor table. All other
            // outputs are discarded, so the local names on the other slots are irrelevant.
            Return = assessment == AssessmentType.FATIGUE && LC_OK(rlsdef, assessment, out LC) &&
                x_OK(shipHM, x_dist, out x___dist) &&
                flp_OK(shipHM, x___dist, out flp) &&
                flp_OST_OK(shipHM, x_dist, out flp_OST) &&
                fT_OK(shipHM, rlsdef, out fT) &&
                LoadCombinationFactorsFatigue_OK(LC, flp, flp_OST, fT, out cFD, out cFA, out cFQ, out CWT, out cFU, out cUD, out cUA, out cXD, out cYD, out cQD, out cVD, out cPD, out cLD);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"CWT"}, CWT);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed;
#endif
        
        /// <summary>
        /// Ultimate strength variant of CWT. It needs flp_OST, flp_OSA and L1_minThk in addition to
        /// LC, flp and fT. Any one failing makes the whole predicate false with CWT 0.
        /// </summary>
        bool CWT_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CWT)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "assessment"}, shipHM, x_dist, rlsdef, assessment);
            }
            CWT = 0;












            double x___dist = 0;
            double flp = 0;
            double flp_OST = 0;
            double flp_OSA = 0;
            double fT = 0;
            double L1_minThk = 0;
            System.Int32 LC = 0;
            double cFD = 0;
            double cFA = 0;
            double cFQ = 0;
            double cFU = 0;
            double cUD = 0;
            double cUA = 0;

            double cXD = 0;
            double cYD = 0;
            double cQD = 0;
            double cVD = 0;
            double cPD = 0;
            double cLD = 0;

            HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = true;
            // CWT is again the fourth out argument, now of the ultimate strength factor table.
            Return = assessment == AssessmentType.ULTIMATE_STRENGTH && LC_OK(rlsdef, assessment, out LC) &&
                x_OK(shipHM, x_dist, out x___dist) &&
                flp_OK(shipHM, x___dist, out flp) &&
                flp_OST_OK(shipHM, x_dist, out flp_OST) &&
                flp_OSA_OK(shipHM, x_dist, rlsdef, out flp_OSA) &&
                fT_OK(shipHM, rlsdef, out fT) &&
                L_1_minThk_OK(shipHM.MainDimensions.L, out L1_minThk) &&
                LoadCombinationFactors_OK(LC, flp, flp_OST, flp_OSA, fT, L1_minThk, out cFD, out cFA, out cFQ, out CWT, out cFU, out cUD, out cUA, out cXD, out cYD, out cQD, out cVD, out cPD, out cLD);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // Same override as for CQW. Direct calculated loads, when present, replace the
                    // rule CWT for the dynamic load case number. An exception here leaves the rule
                    // value and a true result.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CWT = shipHM.DirectCalculatedLoads.Cwt((System.Int32) rlsdef.dynLoadCaseNo);

                    }
                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"CWT"}, CWT);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed;
#endif
        
        /// <summary>
        /// External pressure on superstructure sides in any non-flooded condition. Both p_SI and
        /// p_W must be computable for the predicate to hold, even for fatigue, where p_W is not
        /// used.
        /// </summary>
        bool pExternalPressure_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
            }
            // All four outputs stay 0 whenever the condition below is false.
            p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;












            double x_p_SI = 0;
            double x_p_W = 0;

            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed = true;
            Return = IsSuperstructureSide(level1Pos, HSRDesignLoads) && IsNotFloodedCondition_OK(rlsdef) && pSI_LateralPressureForSideOfSupestructure_OK(shipHM, x_dist, zl, HSRCommon, rlsdef, HSRDesignLoads, isFEA, out x_p_SI) && pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out x_p_W);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                // An exception in this block is logged and the predicate still returns true. The
                // outputs keep whatever was assigned before the throw.
                try
                {
                    pStatic = 0; /* Static part of pressure is not calculated here */
                    if (assessment == AssessmentType.ULTIMATE_STRENGTH)/* Where the pressure is combined with ordinary hull girder loads the argument p(position) is the lateral pressure at the deck side */
                    {
                        p_position = x_p_SI;
                        // The larger of the side pressure and the sea pressure governs.
                        // PressureType becomes P_SI only when p_SI wins or ties. For example, p_SI
                        // 12 and p_W 15 give a dynamic pressure of 15 and leave PressureType as it
                        // was.
                        pDynamic = Math.Max(x_p_SI, x_p_W);
                        if (x_p_SI >= x_p_W) HSRDesignLoads.PressureType = "P_SI";
                    }
                    else
                    {
                        // Any assessment other than ULTIMATE_STRENGTH uses p_SI alone, forces
                        // PressureType to P_SI, and leaves p_position at 0.
                        pDynamic = x_p_SI;
                        HSRDesignLoads.PressureType = "P_SI";
                    }
                    p = pDynamic;

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, p, pStatic, pDynamic, p_position);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed;
#endif
        
        /// <summary>
        /// Superstructure front and aft bulkheads and deckhouse sides, ultimate strength only,
        /// non-flooded. The general sea-pressure rule excludes these members too, so in fatigue
        /// neither of these two rules gives them a pressure.
        /// </summary>
        bool pExternalPressure_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
            }
            p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;












            double x_p_A = 0;

            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed = true;
            Return = assessment == AssessmentType.ULTIMATE_STRENGTH && IsNotFloodedCondition_OK(rlsdef) && (IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads) || IsDeckhouseSide(level1Pos, HSRDesignLoads)) && pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(shipHM, HSRCommon, x_dist, zl, level1Pos, rlsdef, HSRDesignLoads, out x_p_A);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // This writes to the shared design-load object, and only when the predicate
                    // holds.
                    HSRDesignLoads.PressureType = "P_A";
                    p_position = x_p_A;
                    pStatic = 0;
                    // The whole of p_A is treated as dynamic. The static part is zero, so p equals
                    // p_A.
                    pDynamic = x_p_A;
                    p = pStatic + pDynamic;

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, p, pStatic, pDynamic, p_position);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed;
#endif
        
        /// <summary>
        /// Flooded condition. Draught comes from T_OK on the ship rather than from Tlci of the
        /// scenario, as in the general rule.
        /// </summary>
        bool pExternalPressure_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
            }
            p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;












            double x_T = 0;
            double pss = 0;

            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = true;
            Return = IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && IsFloodedCondition_OK(rlsdef) && T_OK(shipHM, out x_T) && ps_OK(HSRCommon, zl, x_T, out pss);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    p_position = 0;
                    p = Math.Max(pss, 0); /* Minimum external still water pressure in a flooded compartment is taken to zero */
                    // pStatic keeps the unclamped value. For example, pss -4 gives p 0 but pStatic
                    // -4, so p and pStatic + pDynamic can differ here.
                    pStatic = pss;
                    pDynamic = 0;

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, p, pStatic, pDynamic, p_position);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed;
#endif
        
        /// <summary>
        /// Exposed deck. There is no flooding or assessment test, so this holds in every scenario
        /// where the deck pressure itself can be computed.
        /// </summary>
        bool pExternalPressure_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
            }
            p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;



            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = true;
            Return = IsExposedDeck_OK(level1Pos) && pDExternalPressureOnExposedDeck_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out p);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // The deck pressure is reported as fully dynamic, and also as p_position.
                    p_position = p;
                    pStatic = 0;
                    pDynamic = p;

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, p, pStatic, pDynamic, p_position);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed;
#endif
        
        /// <summary>
        /// General external sea pressure in non-flooded conditions, using the scenario draught
        /// Tlci. Superstructure sides, front and aft bulkheads and deckhouse sides are excluded, so
        /// they only get pressure from the two superstructure rules above.
        /// </summary>
        bool pExternalPressure_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
            }
            p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;












            double pss = 0;
            double x_T_lci = 0;
            double x_p_W = 0;

            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = true;
            // All of static pressure, draught and wave pressure must succeed. A failure in any one
            // makes the rule false with all outputs 0.
            Return = IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos) && !IsSuperstructureSide(level1Pos, HSRDesignLoads) && !IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads) && !IsDeckhouseSide(level1Pos, HSRDesignLoads) && IsNotFloodedCondition_OK(rlsdef) && Tlci_OK(rlsdef, out x_T_lci) && ps_OK(HSRCommon, zl, x_T_lci, out pss) && pW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out x_p_W);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    p_position = 0;
                    // The components are stored unclamped. For example, pss -6 and p_W 4 give p 0
                    // with pStatic -6 and pDynamic 4.
                    pStatic = pss;
                    pDynamic = x_p_W;
                    p = Math.Max(pStatic + pDynamic, 0); /* Minimum total external sea pressure is taken to zero */

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, p, pStatic, pDynamic, p_position);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed;
#endif
        
        /// <summary>
        /// The condition is always true, so whenever this rule is reached it reports zero pressure
        /// with all outputs zero.
        /// </summary>
        bool pExternalPressure_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"}, shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);
            }
            p = 0;
            pStatic = 0;
            pDynamic = 0;
            p_position = 0;



            HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = true;
            Return = true;
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    p_position = 0;
                    p = 0;
                    pStatic = 0;
                    pDynamic = 0;

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, p, pStatic, pDynamic, p_position);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed;
#endif
        
        /// <summary>
        /// Design wave length for the BSP load case in fatigue assessment. It needs both fT and L2.
        /// If either fails, lambda stays 0.
        /// </summary>
        bool lambda_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double lambda)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);
            }
            lambda = 0;


            double fT = 0;
            double L2 = 0;

            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = true;
            Return = assessment == AssessmentType.FATIGUE && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L2_OK(shipHM, out L2);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    // For example, fT 0.6 and L2 40 give 0.2 × 2.2 × 40 = 17.6.
                    lambda = 0.2 * (1.0 + 2.0 * fT) * L2;

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"lambda"}, lambda);
            }
            return Return;
        }
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed;
#endif
        
        /// <summary>
        /// Same formula for ultimate strength. The two lambda rules differ only in the assessment
        /// test, so for any other assessment, or a non-BSP load case, neither holds and lambda
        /// stays 0.
        /// </summary>
        bool lambda_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double lambda)
        {
            bool Return = false;

            if (this.rts != null)
            {
                bool exhaustivePredicateEvaluation = this.rts.ExhaustiveEvaluation;
            }
            bool isLogging = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (isLogging)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);
            }
            lambda = 0;


            double fT = 0;
            double L2 = 0;

            HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = true;
            Return = assessment == AssessmentType.ULTIMATE_STRENGTH && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L2_OK(shipHM, out L2);
            if (Return)
            {
                if (isLogging)
                {
                    this._TrueLog();
                }
                try
                {
                    lambda = 0.2 * (1.0 + 2.0 * fT) * L2;

                }
                catch (Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }

            }
            else if (!Return)
            {
                if (isLogging)
                {
                    this._FalseLog();
                }
                Return = false;
            }
            if (isLogging)
            {
                this.rts.ExitPredicate(new string[] {"lambda"}, lambda);
            }
            return Return;
        }
    }
}
