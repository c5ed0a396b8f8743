/*
 * Evaluates the rule predicates for lateral pressure on superstructure end bulkheads and deckhouse
 * walls, together with the small predicates that classify a position by member kind, deck kind or
 * deckhouse tier. Each predicate follows the same pattern. It sets its own _Executed flag, traces
 * entry and exit through rts when tracing is enabled, and computes a boolean condition. Only when
 * that condition holds does it run a guarded action that fills its out values, and any exception
 * from the action is logged rather than thrown. The pressure predicate chains several
 * sub-predicates with && in a fixed order, combines their out values into pA and raises the result
 * to a minimum. The classification predicates only compare level1Pos against MEnumLevel1 members,
 * or TierNo against fixed numbers.
 */
namespace Scripting
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Linq;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Library;
    using GALDALOR.BRIX.Rules.Scripting;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.BRIX.RulesExceptions;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.BRIX.Rules.Exceptions;
    using GALDALOR.CrossSection;
    using GALDALOR.Nauticus.Hull.CTasks;
    using GALDALOR.Nauticus.Hull.CTasks.CTaskUtilityCommands;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.GeometryModeller;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.GeometryModeller.Objects;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Grillage;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Grillage.SpecialPurpose;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Material;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Scantlings;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Scantlings.Objects;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Scantlings.Objects.PrimarySupportMembers.Girders;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Scantlings.Objects.PrimarySupportMembers.Webs;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Scantlings.Objects.SecondarySupportMembers;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.SectionsAndProfiles;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.SectionsAndProfiles.Profiles;
    using GALDALOR.Nauticus.Hull.CsisModel.Commands.Stiffeners;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.CsisModel.Items;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.GeometryModeller.Objects;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Grillage;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Grillage.SpecialPurpose;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Items;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Material;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Scantlings;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Scantlings.Objects;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Scantlings.Objects.PrimarySupportMembers.Girders;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Scantlings.Objects.PrimarySupportMembers.Webs;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Scantlings.Objects.SecondarySupportMembers;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.SectionsAndProfiles.Profiles;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.Stiffeners;
    using GALDALOR.Nauticus.Hull.CsisModel.Items.StressModeller.CaseMenus;
    using GALDALOR.Nauticus.Hull.CsisModel.Methods.StressModeller;
    using GALDALOR.Nauticus.Hull.CsisModel.Utilities;
    using GALDALOR.Nauticus.Hull.CsisModel.Utilities.ExternalWrapper;
    using GALDALOR.Nauticus.Hull.CsisModel.Utilities.Scantlings;
    using GALDALOR.Nauticus.Hull.CTasks.CTaskUtilityCommands;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Model.Enums;
    using GALDALOR.Nauticus.Hull.RuleMessage;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.Nauticus.Hull;
    using GALDALOR.Nauticus.Hull.Basis.Calculations;
    using GALDALOR.Nauticus.Hull.Basis.Calculations.PropertiesCalcComponents;
    using GALDALOR.Nauticus.Hull.Basis.Calculations.PropertiesCalcComponents.SectionCalc;
    using GALDALOR.Nauticus.Hull.Basis.Collections;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using GALDALOR.Nauticus.Hull.Basis.FEM;
    using GALDALOR.Nauticus.Hull.Basis.FEM.Items;
    using GALDALOR.Nauticus.Hull.Basis.FEM.Utilities;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.B1GirderCalc;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.MELVENIXOilTanker_Girder;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PlateExternalPressures;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PlateInternalPressures;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Stiffeners;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Stiffeners.MELVENIXOilTanker_Stiffener;
    
    public partial class AllRuleBases
    {
        // HSR Ch.4 Sc5 Lateral Pressure for Superstructure End Bulkheads and Deckhouse Walls, OK
        public bool pA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, double zl, MEnumLevel1 level1Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pA)
        {
            // Starts false and is overwritten by the && chain below, so it is the chain that
            // decides whether pA is computed at all.
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            // Tracing is enabled only when rts exists and its service level is
            // RequirementEvaluation. The EnterPredicate here and the ExitPredicate at the end
            // share this one flag, so they are always paired.
            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM",
"HSRCommon",
"x_dist",
"zl",
"level1Pos",
"rlsdef",
"HSRDesignLoads"}, new object[] {shipHM,
HSRCommon,
x_dist,
zl,
level1Pos,
rlsdef,
HSRDesignLoads});

            // Every output and intermediate value starts at zero. When the && chain stops early,
            // the values it did not reach stay 0, and pA is returned as 0 together with a false
            // result.
            pA = 0;
            double n_1 = 0;
            double c = 0;
            double cb = 0;
            double d = 0;
            double hsh = 0;
            double zw = 0;
            double fs = 0;
            double pAmin = 0;
            double fa_ULS = 0;

            // The flag is set before any computation, so it records that this predicate was
            // entered even when a later step fails or throws.
            HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = 
true;
            // The pre-action is guarded on its own. If reading the design loads throws, the
            // exception is logged, zw stays 0 and evaluation still continues to the predicate
            // chain.
            try {
                // The design-load zw is preferred when it is positive; otherwise zl is used, and
                // either value is divided by 1000 before it is set against draught T. For example,
                // zw = 0 and zl = 8000 give zw = 8.
                zw = (HSRDesignLoads.zw > 0 ? HSRDesignLoads.zw / 1000 : zl / 1000);
            } catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_PreActionException) {
                _PreActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_PreActionException);
}

            // The && short-circuits, so the sub-predicates run left to right and the first false
            // one ends the chain. x_OK must come before CoefficientbOfCh4Sc5_OK because its out
            // value hsh is an input there, together with L and the cb just produced. The out value
            // of CoefficientbOfCh4Sc5_OK is stored as d and that of dOfCh4Sc5ExposedDeck_OK as fs.
            // Only the loadScenario of rlsdef reaches fA_ULS_OK.
            _result = (x_OK(shipHM, x_dist, out hsh) && Coefficient_n_OfCh4Sc5_OK(shipHM, HSRCommon, x_dist, level1Pos, 
HSRDesignLoads, out n_1) && cOfCh4Sc5ExposedDeck_OK(HSRCommon, HSRDesignLoads, out c) && 
CbOfCh4Sc5ExposedDeck_OK(shipHM, HSRCommon, level1Pos, x_dist, out cb) && 
CoefficientbOfCh4Sc5_OK(hsh, shipHM.MainDimensions.L, cb, out d) && dOfCh4Sc5ExposedDeck_OK(shipHM, out fs) && 
pAmin_OK(shipHM, level1Pos, HSRDesignLoads, out pAmin) && fA_ULS_OK(shipHM, x_dist, rlsdef.loadScenario, out fa_ULS));
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
                try {
                    // The pressure is the product n_1 × c × (d × fs − (zw − T)) × fa_ULS. For
                    // example, n_1 = 1, c = 0.5, d = 6, fs = 1, zw = 8, T = 6 and fa_ULS = 1 give
                    // 0.5 × (6 − 2) = 2. A position far enough above the waterline can make the
                    // bracket, and so pA, negative.
                    pA = (n_1 * c * (d * fs - (zw - shipHM.MainDimensions.T)) * fa_ULS);
                    // The minimum pressure pAmin is a floor that is applied only on this success
                    // path. With the numbers above and pAmin = 5, pA becomes 5.
                    pA = Math.Max(pA, pAmin);
                }
                catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_TrueAction) {
                    // An exception here is logged and swallowed. The predicate still returns true,
                    // and pA keeps whatever value it had reached, which is 0 if the product itself
                    // threw.
                    _TrueActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_TrueAction);
                }
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            // Reports the final pA, including the floor, to the runtime service as this
            // predicate's output.
            if (_rtsTrace)
                rts.ExitPredicate(new string[] {"pA"}, new object[] {pA});
            return _result;
        }

        // HSR Ch.4 Sc5C, External Pressure, c, of Ch.4 Sc.5 Exposed Deck, OK
        private bool cOfCh4Sc5ExposedDeck_OK(HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double c)
        {
            // Unlike the pressure predicate, this one has no precondition and returns true
            // whatever the design-load values are.
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRCommon",
"HSRDesignLoads"}, new object[] {HSRCommon,
HSRDesignLoads});

            // b1 and B1 are copied into locals in the pre-action. If that read throws, both stay 0
            // and the division guard below then yields the floor value.
            c = 0;
            double b1 = 0;
            double B1 = 0;

            // This flag marks that the c predicate ran; it is separate from the flags of the other
            // predicates.
            HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = true;
            try {
                b1 = HSRDesignLoads.b1;
                B1 = HSRDesignLoads.B1;
            } catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_PreActionException) {
                _PreActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_PreActionException);
}

            // The condition is fixed to true, so the true action always runs and c is always
            // produced, even for missing breadths.
            _result = true;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
                try {
                    // A zero B1 would make the ratio divide by zero. It is instead treated as c =
                    // 0, which the floor below lifts to 0.475.
                    if (B1 == 0) {
                        c = 0;
                    }
                    else {
                        // c grows linearly with the breadth ratio b1/B1. For example, b1 = 6 and
                        // B1 = 20 give 0.30 + 0.70 × 0.3 = 0.51, while b1 = B1 gives 1.0.
                        c = 0.30 + 0.70 * b1 / B1;
                    }

                    // This floor means c is never below 0.475. For example, b1 = 2 and B1 = 20
                    // give 0.37, which is raised to 0.475.
                    c = Math.Max(c, 0.475);

                    // Only the exact value 1 of IsExposedPartOfMachineryCasing counts. It raises c
                    // to at least 1 and keeps any larger value, for example when b1 exceeds B1.
                    if (HSRDesignLoads.IsExposedPartOfMachineryCasing == 1) {
                        c = Math.Max(c, 1);
                    }
                }
                catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_TrueAction) {
                    // An exception in this action is logged and the predicate still returns true,
                    // with c holding the last value assigned to it.
                    _TrueActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_TrueAction);
                }
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            // Reports c after both the 0.475 floor and the machinery-casing rule have been
            // applied.
            if (_rtsTrace)
                rts.ExitPredicate(new string[] {"c"}, new object[] {c});
            return _result;
        }

        // HSR Ch.4 Sc5, External pressure, Cb, of Ch.4 Sc5 Exposed Deck, OK
        private bool CbOfCh4Sc5ExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, 
MEnumLevel1 level1Pos, double x_dist, out double Cb)
        {
            bool _result = default(bool);

            // Exhaustive evaluation here forces the second alternative to run even when the first
            // one already succeeded.
            var _rtsExhaustive = rts != null && rts.ExhaustiveEvaluation;
            var _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);

            // The first alternative is tried first; its out value is what the caller gets unless
            // the second alternative runs.
            _result = CbOfCh4Sc5ExposedDeck_OK_Sub1(shipHM, HSRCommon, level1Pos, x_dist, out Cb);
            // The second alternative runs when the first fails or when evaluation is exhaustive.
            // It then writes Cb again, so its value replaces the first one whenever it runs, and
            // the result is true if either alternative held.
            if (!_result || _rtsExhaustive)
                _result = (CbOfCh4Sc5ExposedDeck_OK_Sub2(shipHM, HSRCommon, level1Pos, x_dist, out Cb) || _result);
            return _result;
        }

        // Is Unprotected Front Bulkhead, OK
        private bool IsUnprotectedFrontBulkhead_OK(MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            // Same tracing rule as in the other predicates; this predicate has no out values.
            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos",
"isProtectedFrontBulkhead"}, new object[] {level1Pos,
isProtectedFrontBulkhead});

            HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = true;
            // True only for a front bulkhead, as decided by IsFrontBulkhead_OK, that is not
            // flagged as protected. This makes it the complement of IsProtectedFrontBulkhead_OK
            // for front bulkheads, and both are false for any other position.
            _result = IsFrontBulkhead_OK(level1Pos) && !(isProtectedFrontBulkhead);
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            // Predicates without out values report empty name and value arrays on exit, so the
            // enter and exit calls stay balanced for the runtime service.
            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 2nd tier of deckhouse, OK
        private bool Is2ndTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            // Each tier predicate sets its own flag, so a run records exactly which tier checks
            // were evaluated.
            HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = true;
            // Exact match only; TierNo 2 is the one value that passes.
            _result = HSRDesignLoads.TierNo == 2;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 3rd tier of deckhouse, OK
        private bool Is3rdTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed = true;
            // Exact match on 3, so this check and Is3rdOrAboveTierOfDeckhouse_OK both hold for
            // tier 3.
            _result = HSRDesignLoads.TierNo == 3;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 4th tier of deckhouse, OK
        private bool Is4thTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed = true;
            // Exact match on 4; Is3rdOrAbove and Is4thOrAbove both also hold for this tier.
            _result = HSRDesignLoads.TierNo == 4;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 5th tier of deckhouse, OK
        private bool Is5thTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed = true;
            // Exact match on 5.
            _result = HSRDesignLoads.TierNo == 5;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 6th tier of deckhouse, OK
        private bool Is6thTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed = true;
            // Exact match on 6. Tiers 1 to 6 are each covered by one exact check, and higher tiers
            // are covered by the open-ended check below.
            _result = HSRDesignLoads.TierNo == 6;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 7th and above tier of deckhouse, OK
        private bool Is7thAndAboveTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed = true;
            // Open-ended, so every TierNo of 7 or more passes. TierNo 0 or a negative value
            // matches none of the tier checks.
            _result = HSRDesignLoads.TierNo >= 7;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is Freeboard Deck, OK
        private bool IsFreeboardDeck_OK(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos",
"HSRDesignLoads"}, new object[] {level1Pos,
HSRDesignLoads});

            // The freeboard and superstructure deck predicates split the same three deck kinds by
            // tier: tier 0 for freeboard, tier above 0 for superstructure.
            HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = true;
            // A continuous or detached, outboard or lower deck counts as freeboard deck only at
            // TierNo 0. FrameWeb counts whatever the tier, so a FrameWeb position can satisfy this
            // predicate at any TierNo.
            _result = ((HSRDesignLoads.TierNo == 0 && (level1Pos == MEnumLevel1.DeckContinuousAndDetached || level1Pos ==
 MEnumLevel1.DeckOutboard || level1Pos == MEnumLevel1.DeckLower)) || level1Pos ==
 MEnumLevel1.FrameWeb);
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is Forecastle Deck, OK
        private bool IsForecastleDeck_OK(MEnumLevel1 level1Pos)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});

            HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = true;
            // Depends only on the position kind and never on TierNo.
            _result = level1Pos == MEnumLevel1.Forecastle_Deck;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is Super Deck, OK
        private bool IsSuperDeck_OK(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos",
"HSRDesignLoads"}, new object[] {level1Pos,
HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = true;
            // The same three deck kinds count as superstructure deck only when TierNo is above 0,
            // so at tier 0 they fall to IsFreeboardDeck_OK instead. SuperstructureDeckPlating
            // counts at any tier, and a negative TierNo excludes the three deck kinds from both
            // predicates.
            _result = ((HSRDesignLoads.TierNo > 0 && (level1Pos == MEnumLevel1.DeckContinuousAndDetached || level1Pos ==
 MEnumLevel1.DeckOutboard || level1Pos == MEnumLevel1.DeckLower)) || level1Pos ==
 MEnumLevel1.SuperstructureDeckPlating);
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 3rd or above tier of deckhouse, OK
        private bool Is3rdOrAboveTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = true;
            // Open-ended, so it overlaps the exact checks for tiers 3 to 6 and the 7-and-above
            // check.
            _result = HSRDesignLoads.TierNo >= 3;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is 4th or above tier of deckhouse, OK
        private bool Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = true;
            // Open-ended from tier 4, so a tier 3 position passes Is3rdOrAbove but fails this one.
            _result = HSRDesignLoads.TierNo >= 4;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // b1, OK (Breadth of deckhouse at position considered)
        private bool b1_OK(HSRDesignLoadsType HSRDesignLoads, out double b1)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            b1 = 0;

            HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = true;
            // Only a strictly positive breadth passes. Zero or a negative value makes the
            // predicate false, and b1 is then reported as 0.
            _result = HSRDesignLoads.b1 > 0;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
                try {
                    // Reached only after the positivity check, so a true result always comes with
                    // b1 greater than 0.
                    b1 = HSRDesignLoads.b1;
                }
                catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_TrueAction) {
                    _TrueActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_TrueAction);
                }
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[] {"b1"}, new object[] {b1});
            return _result;
        }

        // B1, OK (Actual maximum breadth of ship deckhouse at considered position)
        private bool B1_OK(HSRDesignLoadsType HSRDesignLoads, out double B1)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            B1 = 0;

            HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = true;
            // Same rule as b1_OK: B1 must be strictly positive, otherwise the predicate fails and
            // reports 0. cOfCh4Sc5ExposedDeck_OK reads B1 directly and does not go through this
            // check.
            _result = HSRDesignLoads.B1 > 0;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
                try {
                    // Copied only on the true path, so callers that combine these predicates with
                    // && get a usable divisor.
                    B1 = HSRDesignLoads.B1;
                }
                catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_TrueAction) {
                    _TrueActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_TrueAction);
                }
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[] {"B1"}, new object[] {B1});
            return _result;
        }

        // Lll, OK (Freeboard length)
        private bool Lll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Lll)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});

            Lll = 0;

            HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = true;
            // A freeboard length of zero or less makes the predicate false, and Lll is then
            // reported as 0.
            _result = shipHM.MainDimensions.Lll > 0;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
                try {
                    // The value is copied as it stands from the ship's main dimensions, without
                    // any conversion.
                    Lll = shipHM.MainDimensions.Lll;
                }
                catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_TrueAction) {
                    _TrueActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_TrueAction);
                }
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[] {"Lll"}, new object[] {Lll});
            return _result;
        }

        // SuperstructureAndDeckHouse, OK
        private bool SuperstructureAndDeckHouse_OK(HSRDesignLoadsType HSRDesignLoads, out int sdh)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            sdh = 0;

            HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed = true;
            // No condition is applied: any SuperstructureAndDeckHouse value, including 0, is
            // passed through as sdh.
            _result = true;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
                try {
                    // This is an int out value. If the read throws, the exception is logged and
                    // sdh stays 0 while the predicate still returns true.
                    sdh = HSRDesignLoads.SuperstructureAndDeckHouse;
                }
                catch (System.Exception HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_TrueAction) {
                    _TrueActionExceptionLog(HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_TrueAction);
                }
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[] {"sdh"}, new object[] {sdh});
            return _result;
        }
        // Is Exposed Wheel House Top, OK
        private bool IsExposedWheelHouseTop_OK(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos",
"HSRDesignLoads"}, new object[] {level1Pos,
HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = true;
            // The result is exactly that of IsSuperstructureTop_OK for the same arguments. This
            // predicate adds only its own executed flag and its own trace entry.
            _result = IsSuperstructureTop_OK(level1Pos, HSRDesignLoads);
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is superstructure end bulkhead, OK
        private bool IsSuperstructureEndBulkhead_OK(MEnumLevel1 level1Pos)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});

            HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = true;
            // Both the front and the aft superstructure bulkhead count as end bulkheads. Other
            // bulkhead kinds, including Aft_End_Bulkhead, do not count.
            _result = level1Pos == MEnumLevel1.SuperstructureFrontBulkhead || level1Pos == MEnumLevel1.SuperstructureAftBulkhead;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }
            // Is 1st tier of deckhouse, OK
        private bool Is1stTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});

            HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = true;
            // Exact match on 1, the lowest tier the tier checks accept; TierNo 0 is left to the
            // deck predicates.
            _result = HSRDesignLoads.TierNo == 1;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is Protected Front Bulkhead, OK
        private bool IsProtectedFrontBulkhead_OK(MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos",
"isProtectedFrontBulkhead"}, new object[] {level1Pos,
isProtectedFrontBulkhead});

            HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = true;
            // True only for a front bulkhead, as decided by IsFrontBulkhead_OK, that the caller
            // flags as protected. The flag has no effect for any other position.
            _result = IsFrontBulkhead_OK(level1Pos) && isProtectedFrontBulkhead;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }

        // Is side bulkhead, OK
        private bool IsSideBulkhead_OK(MEnumLevel1 level1Pos)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});

            HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = true;
            // Three position kinds count as side bulkheads: Bulkhead, UpperBulkhead and Hangers.
            // Superstructure front and aft bulkheads are not among them.
            _result = level1Pos == MEnumLevel1.Bulkhead || level1Pos == MEnumLevel1.UpperBulkhead || level1Pos ==
 MEnumLevel1.Hangers;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }
        // Is Aft end bulkhead, OK
        private bool IsAftEndBulkhead_OK(MEnumLevel1 level1Pos)
        {
            bool _result = default(bool);

            if (rts != null && rts.ExhaustiveEvaluation) { /* do nothing */ }

            bool _rtsTrace = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.RequirementEvaluation);
            if (_rtsTrace)
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});

            HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = true;
            // SuperstructureAftBulkhead satisfies both this predicate and
            // IsSuperstructureEndBulkhead_OK. Aft_End_Bulkhead satisfies only this one.
            _result = level1Pos == MEnumLevel1.SuperstructureAftBulkhead || level1Pos == MEnumLevel1.Aft_End_Bulkhead;
            if (_result) {
                if (_rtsTrace)
                    _TrueLog();
            }
            else if (!_result) {
                if (_rtsTrace)
                    _FalseLog();

                _result = false;
            }

            if (_rtsTrace)
                rts.ExitPredicate(new string[0], new object[0]);
            return _result;
        }
    }
}
