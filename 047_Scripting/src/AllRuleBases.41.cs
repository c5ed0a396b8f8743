using GALDALOR.BRIX.Rules.Runtime;
namespace Scripting
{
    /// <summary>
    /// Holds the predicate bodies for the rule engine. Each method tests one applicability
    /// condition and, when it holds, sets its out values and returns true. Each also sets its own
    /// Executed flag and writes enter and exit traces when the service level is Full.
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>
        /// Every use is guarded by isFull, which is false when rts is null, so a missing runtime
        /// only suppresses tracing. The catch blocks are the one place it is called without that
        /// guard.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// The four flags below record which stillwater bending moment variants were tried. Each is
        /// set before the condition is tested, so true means the variant was evaluated, not that it
        /// applied.
        /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JBulkCarrierAndDryCargoShips_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JOtherVessels_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JContainerCarrier_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JTankAndGasVessels_Executed;
#endif
        /// <summary>
        /// These two flags are set for the attachment and no-attachment variants, whether or not
        /// their condition matched.
        /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2NoAttachment_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2Attachment_Executed;
#endif
        /// <summary>
        /// One flag per stress-period load case group, set on entry to the matching Ti variant
        /// regardless of the outcome.
        /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_OST_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSP_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSR_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_HSMFSM_Executed;
#endif
        /// <summary>
        /// These two flags are set on entry to the two centre-of-gravity variants, whichever one
        /// applies.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed;
#endif
        /// <summary>
        /// These two flags are set on entry to the strength and roll-fatigue variants of fp.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;
#endif
        /// <summary>
        /// Dry cargo variant (excluding offshore): hogging applies for cargo_ballast, part_bulk,
        /// ballast_hold_empty and full_bulk. It also applies for cargo_Holds_Full, but only under
        /// DryCargoStrength Type1. Every other condition takes sagging. M_sw_h_min_container is
        /// accepted but not read here.
        /// </summary>
        private bool StillwaterBendingMomentIncludingBeta_j_Sub3(GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond, double M_sw_sag, double M_sw_hog, double M_sw_h_min_container, out double M_sw, double beta_j, out double M_sw_beta_j)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"theShip", "loadCond", "M_sw_sag", "M_sw_hog", "M_sw_h_min_container", "beta_j"},
                    new object[]{theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, beta_j});
            }

            // The outs are zeroed first, so a non-matching condition or a caught exception returns
            // 0 for both. An exception still returns true, because handled is already set.
            M_sw = default(double);
            M_sw_beta_j = default(double);

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JBulkCarrierAndDryCargoShips_Executed = true;
            handled = (theShip.ApplicableRules.IsDryCargo && !theShip.ApplicableRules.IsOBBEBEX_Offshore);
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub3", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for dry bulk carriers, self-unloading dry bulk carriers and general cargo/multipurpose ships", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // cargo_Holds_Full selects hogging only for Type1 ships. Under any other
                    // strength type it falls to the sagging branch.
                    if (loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.cargo_ballast || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.part_bulk || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ballast_hold_empty || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.full_bulk || (loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.cargo_Holds_Full && theShip.ApplicableRules.DryCargoStrengthEnum == GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoStrengthNotations.Types.Type1))
                    {
                        M_sw = //@ElementReference
                            M_sw_hog
                            //@ElementReference
                            ;
                    }
                    else
                    {
                        M_sw = //@ElementReference
                            M_sw_sag
                            //@ElementReference
                            ;
                    }

                    // The factor is applied to whichever moment was chosen, e.g. beta_j 1.05 and
                    // M_sw 2000 gives 2100.
                    M_sw_beta_j = beta_j * M_sw
                    ///@ContainingEnvelope
                    ;
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"StillwaterBendingMomentIncludingBeta_j.Sub3", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for dry bulk carriers, self-unloading dry bulk carriers and general cargo/multipurpose ships", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub3", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for dry bulk carriers, self-unloading dry bulk carriers and general cargo/multipurpose ships", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    // This only repeats the value handled already has, since this branch is
                    // reached only when it is false.
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "M_sw", "M_sw_beta_j" }, new object[] { M_sw, M_sw_beta_j });
            }
            return handled;
        }

        /// <summary>
        /// Catch-all variant: it matches only when the ship is none of offshore, dry cargo,
        /// container carrier, tanker, liquefied-gas tanker, or the floating-structure, passenger or
        /// gas-carrier groups. It always uses sagging, whatever the loading condition.
        /// </summary>
        private bool StillwaterBendingMomentIncludingBeta_j_Sub4(GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond, double M_sw_sag, double M_sw_hog, double M_sw_h_min_container, out double M_sw, double beta_j, out double M_sw_beta_j)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"theShip", "loadCond", "M_sw_sag", "M_sw_hog", "M_sw_h_min_container", "beta_j"},
                    new object[]{theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, beta_j});
            }

            M_sw = default(double);
            M_sw_beta_j = default(double);

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JOtherVessels_Executed = true;
            // Each exclusion mirrors a condition in another variant, so this one does not overlap
            // with them. Adding a ship type to another variant means excluding it here as well.
            handled = (!theShip.ApplicableRules.IsOBBEBEX_Offshore && !theShip.ApplicableRules.IsDryCargo && !theShip.ApplicableRules.IsContainerCarrier && !theShip.ApplicableRules.IsTanker && theShip.ApplicableRules.ShipTypeNotationRV5Group != GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Groups.Floating_structures && theShip.ApplicableRules.ShipTypeNotationRV5Group != GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Groups.Passenger_ships && theShip.ApplicableRules.ShipTypeNotationRV5Group != GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Groups.Gas_carrier && !theShip.ApplicableRules.IsTankerForLiquefiedGas);
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub4", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for other vessels not defined in Ch.9, Sec.1.7.1", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // The loading condition is not consulted here; sagging is used for every
                    // condition.
                    M_sw = //@ElementReference
                        M_sw_sag
                        //@ElementReference
                        ;
                    M_sw_beta_j = beta_j * M_sw
                    ///@ContainingEnvelope
                    ;
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"StillwaterBendingMomentIncludingBeta_j.Sub4", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for other vessels not defined in Ch.9, Sec.1.7.1", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub4", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for other vessels not defined in Ch.9, Sec.1.7.1", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "M_sw", "M_sw_beta_j" }, new object[] { M_sw, M_sw_beta_j });
            }
            return handled;
        }

        /// <summary>
        /// Container variant: it applies only for full_Load, cargoHolds_Empty, half_Load and
        /// array_Load. Any other condition on a container carrier leaves both outs at 0 and returns
        /// false.
        /// </summary>
        private bool StillwaterBendingMomentIncludingBeta_j_Sub5(GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond, double M_sw_sag, double M_sw_hog, double M_sw_h_min_container, out double M_sw, double beta_j, out double M_sw_beta_j)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"theShip", "loadCond", "M_sw_sag", "M_sw_hog", "M_sw_h_min_container", "beta_j"},
                    new object[]{theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, beta_j});
            }

            M_sw = default(double);
            M_sw_beta_j = default(double);

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JContainerCarrier_Executed = true;
            // No other shown variant handles a container carrier, because Sub4 excludes them. A
            // container condition outside these four is therefore left unhandled by all of them.
            handled = (!theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsContainerCarrier && (loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.full_Load || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.cargoHolds_Empty || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.half_Load || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.array_Load));
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub5", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for container carrier", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // Full and empty holds use hogging times beta_j directly. Half and array loads
                    // use the larger of M_sw_h_min_container and beta_j times hogging.
                    if (loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.full_Load || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.cargoHolds_Empty)
                    {
                        M_sw_beta_j = beta_j * M_sw_hog
                        ///@ContainingEnvelope
                        ;
                        M_sw = //@ElementReference
                            M_sw_hog
                            //@ElementReference
                            ;
                    }
                    else if (M_sw_h_min_container > beta_j * M_sw_hog
                    ///@ContainingEnvelope
                    )
                    {
                        // When the minimum governs, M_sw_beta_j is set to the minimum itself with
                        // no beta_j applied, and M_sw also becomes the minimum rather than the hog
                        // value.
                        M_sw = //@ElementReference
                            M_sw_h_min_container
                            //@ElementReference
                            ;
                        // This is not multiplied by beta_j, because the minimum already exceeded
                        // the factored value.
                        M_sw_beta_j = //@ElementReference
                            M_sw_h_min_container
                            //@ElementReference
                            ;
                    }
                    else
                    {
                        // On a tie between the minimum and beta_j times hog, this branch is taken.
                        // Both results then equal the same number anyway.
                        M_sw = //@ElementReference
                            M_sw_hog
                            //@ElementReference
                            ;
                        M_sw_beta_j = beta_j * M_sw_hog
                        ///@ContainingEnvelope
                        ;
                    }
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"StillwaterBendingMomentIncludingBeta_j.Sub5", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for container carrier", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub5", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for container carrier", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "M_sw", "M_sw_beta_j" }, new object[] { M_sw, M_sw_beta_j });
            }
            return handled;
        }

        /// <summary>
        /// Tanker and gas variant: it covers tankers, liquefied-gas tankers and the gas-carrier
        /// group, excluding offshore. The hog/sag choice uses the same four conditions as the dry
        /// cargo variant, but without the cargo_Holds_Full case.
        /// </summary>
        private bool StillwaterBendingMomentIncludingBeta_j_Sub6(GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond, double M_sw_sag, double M_sw_hog, double M_sw_h_min_container, out double M_sw, double beta_j, out double M_sw_beta_j)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"theShip", "loadCond", "M_sw_sag", "M_sw_hog", "M_sw_h_min_container", "beta_j"},
                    new object[]{theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, beta_j});
            }

            M_sw = default(double);
            M_sw_beta_j = default(double);

            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JTankAndGasVessels_Executed = true;
            handled = (!theShip.ApplicableRules.IsOBBEBEX_Offshore && (theShip.ApplicableRules.IsTanker || theShip.ApplicableRules.IsTankerForLiquefiedGas || theShip.ApplicableRules.ShipTypeNotationRV5Group == GALDALOR.Nauticus.Hull.CsisModel.Enums.ShipTypeNotationsRV5.Groups.Gas_carrier));
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub6", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for tanker", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // cargo_Holds_Full is not in this list, so for tankers it always takes
                    // sagging.
                    if (loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.cargo_ballast || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.part_bulk || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.ballast_hold_empty || loadCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.full_bulk )
                    {
                        M_sw = //@ElementReference
                            M_sw_hog
                            //@ElementReference
                            ;
                    }
                    else
                    {
                        M_sw = //@ElementReference
                            M_sw_sag
                            //@ElementReference
                            ;
                    }

                    M_sw_beta_j = beta_j * M_sw
                    ///@ContainingEnvelope
                    ;
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"StillwaterBendingMomentIncludingBeta_j.Sub6", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for tanker", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"StillwaterBendingMomentIncludingBeta_j.Sub6", (string)"By FormElements", (string)"Stillwater bending moment including model uncertainty factor for tanker", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "M_sw", "M_sw_beta_j" }, new object[] { M_sw, M_sw_beta_j });
            }
            return handled;
        }

        /// <summary>
        /// No-attachment variant: the factor is 1 for connection types 31 and 32. Sub2 tests the
        /// exact negation, so exactly one of the pair returns true for any connTypeID.
        /// </summary>
        private bool DistStiffEdgeAttachmentFootNote2_Sub1(global::MEnumStiffenerGroup stiffenerType, int connTypeID, double DistStiffEdgeAndFaceEnd, out double footnote2factor)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"stiffenerType", "connTypeID", "DistStiffEdgeAndFaceEnd"},
                    new object[]{stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd});
            }

            // If the assignment in the try were to fail, the factor stays 0 while the method still
            // returns true.
            footnote2factor = default(double);

            CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2NoAttachment_Executed = true;
            handled = (connTypeID == 31 || connTypeID == 32);
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"DistStiffEdgeAttachmentFootNote2.Sub1", (string)"By FormElements", (string)"DistStiffEdgeAttachmentFootNote2 NoAttachment", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // A constant factor of 1 is used; stiffenerType and distance do not affect
                    // this case.
                    footnote2factor = 1;
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"DistStiffEdgeAttachmentFootNote2.Sub1", (string)"By FormElements", (string)"DistStiffEdgeAttachmentFootNote2 NoAttachment", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"DistStiffEdgeAttachmentFootNote2.Sub1", (string)"By FormElements", (string)"DistStiffEdgeAttachmentFootNote2 NoAttachment", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "footnote2factor" }, new object[] { footnote2factor });
            }
            return handled;
        }

        /// <summary>
        /// Attachment variant: every connTypeID other than 31 and 32. The 1.12 factor applies only
        /// to bottom stiffeners, stringers and deck longitudinals lying closer than 8 to the face
        /// end.
        /// </summary>
        private bool DistStiffEdgeAttachmentFootNote2_Sub2(global::MEnumStiffenerGroup stiffenerType, int connTypeID, double DistStiffEdgeAndFaceEnd, out double footnote2factor)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"stiffenerType", "connTypeID", "DistStiffEdgeAndFaceEnd"},
                    new object[]{stiffenerType, connTypeID, DistStiffEdgeAndFaceEnd});
            }

            footnote2factor = default(double);

            CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2Attachment_Executed = true;
            // This must stay the negation of the Sub1 condition, so the two never both handle or
            // both skip a connection type.
            handled = (!(connTypeID == 31) && !(connTypeID == 32));
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"DistStiffEdgeAttachmentFootNote2.Sub2", (string)"By FormElements", (string)"DistStiffEdgeAttachmentFootNote2 Attachment to frame or deck?? ", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    if (stiffenerType == global::MEnumStiffenerGroup.Bottom_stiffener || stiffenerType == global::MEnumStiffenerGroup.Stringer || stiffenerType == global::MEnumStiffenerGroup.Deck_Longitudinal)
                    {
                        // The test is strictly less than 8, so a distance of exactly 8 gives 1.
                        // The value is compared as given, with no unit conversion.
                        if (DistStiffEdgeAndFaceEnd < 8)
                        {
                            footnote2factor = 1.12;
                        }
                        else
                        {
                            footnote2factor = 1;
                        }
                    }
                    else
                    {
                        // All other stiffener groups get 1 regardless of distance.
                        footnote2factor = 1;
                    }
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"DistStiffEdgeAttachmentFootNote2.Sub2", (string)"By FormElements", (string)"DistStiffEdgeAttachmentFootNote2 Attachment to frame or deck?? ", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"DistStiffEdgeAttachmentFootNote2.Sub2", (string)"By FormElements", (string)"DistStiffEdgeAttachmentFootNote2 Attachment to frame or deck?? ", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "footnote2factor" }, new object[] { footnote2factor });
            }
            return handled;
        }

        /// <summary>
        /// Stress period for the OST load case: Ti = 3.41·log10(L). It returns false if the load
        /// case is not OST or L_OK fails, leaving Ti at 0.
        /// </summary>
        private bool Ti_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Ti)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"},
                    new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
            }

            Ti = default(double);

            double L = default(double);

            CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_OST_Executed = true;
            // && short-circuits, so L_OK is called only for an OST load case. L keeps its default
            // 0 otherwise, but it is not used in that path.
            handled = (IsLoadCaseOST_OK(rlsdef) &&
            L_OK(shipHM, out L)
            );
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"Ti_OK.Sub1", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultA", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // Example: L = 200 gives log10 200 ≈ 2.301, so Ti ≈ 7.85. Math.Log does not
                    // throw: L = 0 gives negative infinity and a negative L gives NaN, so neither
                    // reaches the catch.
                    Ti = 3.41 * System.Math.Log(L, 10);
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"Ti_OK.Sub1", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultA", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"Ti_OK.Sub1", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultA", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "Ti" }, new object[] { Ti });
            }
            return handled;
        }

        /// <summary>
        /// Stress period for BSP: Ti = 5.71·B^0.07·Cb1^0.15, where Cb1 is the block coefficient for
        /// this load case.
        /// </summary>
        private bool Ti_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Ti)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"},
                    new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
            }

            Ti = default(double);

            double B = default(double);
            double Cb1 = default(double);

            CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSP_Executed = true;
            // B_OK and Cb_LC_OK run only once the load case is BSP, and either failing makes the
            // whole variant return false.
            handled = (IsLoadCaseBSP_OK(rlsdef) &&
            B_OK(shipHM, out B) &&
            Cb_LC_OK(shipHM, rlsdef, out Cb1)
            );
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"Ti_OK.Sub2", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultB", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // Example: B = 32 and Cb1 = 0.8 give 1.275 × 0.967 × 5.71 ≈ 7.04. A negative
                    // input to Pow with these exponents yields NaN, not an exception.
                    Ti = (5.71 * System.Math.Pow(B, 0.07) * System.Math.Pow(Cb1, 0.15));
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"Ti_OK.Sub2", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultB", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"Ti_OK.Sub2", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultB", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "Ti" }, new object[] { Ti });
            }
            return handled;
        }

        /// <summary>
        /// Stress period for BSR: Ti is the lesser of 0.7·Tr + 2.8 and 6·L^0.13.
        /// </summary>
        private bool Ti_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Ti)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"},
                    new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
            }

            Ti = default(double);

            double L = default(double);
            double Tr = default(double);

            CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSR_Executed = true;
            // Tr_OK is evaluated last, and only after the load case and L are accepted.
            handled = (IsLoadCaseBSR_OK(rlsdef) &&
            L_OK(shipHM, out L) &&
            Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr)
            );
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"Ti_OK.Sub3", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultC", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // Example: Tr = 10 and L = 200 give 9.8 against 6 × 1.991 ≈ 11.95, so Ti =
                    // 9.8. The L term caps the period for long roll periods.
                    Ti = System.Math.Min(0.7 * Tr + 2.8, 6 * System.Math.Pow(L, 0.13));
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"Ti_OK.Sub3", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultC", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"Ti_OK.Sub3", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultC", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "Ti" }, new object[] { Ti });
            }
            return handled;
        }

        /// <summary>
        /// Stress period shared by the HSM and FSM load cases: Ti = 0.8·√L − L/50 + 1.84·Cb1.
        /// </summary>
        private bool Ti_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Ti)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads"},
                    new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads});
            }

            Ti = default(double);

            double L = default(double);
            double Cb1 = default(double);

            CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_HSMFSM_Executed = true;
            // Either HSM or FSM qualifies. L and the load-case block coefficient must both
            // succeed.
            handled = ((IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) &&
            L_OK(shipHM, out L) &&
            Cb_LC_OK(shipHM, rlsdef, out Cb1)
            );
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"Ti_OK.Sub4", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultD", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // Example: L = 200 and Cb1 = 0.8 give 11.31 − 4 + 1.47 ≈ 8.79. The 50.0
                    // literal keeps the division in floating point. A negative L makes Sqrt return
                    // NaN.
                    Ti = (0.8 * System.Math.Sqrt(L) - L / 50.0 + 1.84 * Cb1);
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"Ti_OK.Sub4", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultD", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"Ti_OK.Sub4", (string)"By FormElements", (string)"Ti_OKcanChangeRCTResultD", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "Ti" }, new object[] { Ti });
            }
            return handled;
        }

        /// <summary>
        /// Centre of gravity for dry bulk cargo in the five listed hold load types. The
        /// top-of-double-bottom case takes zCg directly; the others place zg halfway up the cargo
        /// above the double bottom.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool zG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"compLoad", "innerBottomHeightAtCL", "zCg"},
                    new object[]{compLoad, innerBottomHeightAtCL, zCg});
            }

            zg = default(double);

            double hDB1 = default(double);
            double filledHight = default(double);

            HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = true;
            // hDB_OK runs last and only for matching dry bulk load types. If it fails, the variant
            // returns false even though Sub2 also rejects these types, so such a load is handled
            // by neither.
            handled = (IsDryBulkCargo_OK(compLoad.LoadType) &&
            (compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_full ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_loose_part_double_bottom_full_centreline_level ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_loose_at_the_top_of_double_bottom_cargo ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_loose_part_double_bottom_empty ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_partly_full) &&
            hDB_OK(innerBottomHeightAtCL, out hDB1)
            );
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"zG_OK.Sub1", (string)"By FormElements", (string)"zG_OKcanChangeSOZGPFBulkResultA", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    if (compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_loose_at_the_top_of_double_bottom_cargo)
                    {
                        // zCg is divided by 1000 here and in Sub2, whereas FillingHeight and hDB1
                        // below are used unscaled. zCg is therefore taken on a scale 1000 times
                        // theirs.
                        zg = zCg / 1000;
                    }
                    else
                    {
                        // Example: FillingHeight 12 and hDB1 2 give a filled height of 10, so zg =
                        // 2 + 5 = 7. A filling height below hDB1 makes the filled height negative
                        // and puts zg below the double bottom.
                        filledHight = compLoad.FillingHeight - hDB1;
                        zg = hDB1 + filledHight / 2.0;
                    }
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"zG_OK.Sub1", (string)"By FormElements", (string)"zG_OKcanChangeSOZGPFBulkResultA", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"zG_OK.Sub1", (string)"By FormElements", (string)"zG_OKcanChangeSOZGPFBulkResultA", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "zg" }, new object[] { zg });
            }
            return handled;
        }
#endif

        /// <summary>
        /// General centre of gravity: this applies to every load that does not meet the first part
        /// of the Sub1 test. zg is zCg scaled down by 1000.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool zG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"compLoad", "innerBottomHeightAtCL", "zCg"},
                    new object[]{compLoad, innerBottomHeightAtCL, zCg});
            }

            zg = default(double);

            HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = true;
            // This negates only the load-type part of the Sub1 condition, not the hDB_OK check.
            // The two stay complementary except when hDB_OK fails.
            handled = !(IsDryBulkCargo_OK(compLoad.LoadType) &&
            (compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_full ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_loose_part_double_bottom_full_centreline_level ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_loose_at_the_top_of_double_bottom_cargo ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_loose_part_double_bottom_empty ||
            compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Cargo_holds_partly_full))
            ;
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"zG_OK.Sub2", (string)"By FormElements", (string)"zG_OKcanChangeSOZGGeneralResultB", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    zg = zCg / 1000;
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"zG_OK.Sub2", (string)"By FormElements", (string)"zG_OKcanChangeSOZGGeneralResultB", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"zG_OK.Sub2", (string)"By FormElements", (string)"zG_OKcanChangeSOZGGeneralResultB", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "zg" }, new object[] { zg });
            }
            return handled;
        }
#endif

        /// <summary>
        /// fp for strength assessment: it is the vertical value from fps_OK, multiplied by the
        /// ship's fShear when calc asks for the shear variant. Every other calc value keeps the
        /// vertical value.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
        private bool fp_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out double fp)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"},
                    new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }

            fp = default(double);

            double fpvert = default(double);

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = true;
            // fps_OK is called only for strength assessment; fpvert stays 0 otherwise.
            handled = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength_Assessment &&
            fps_OK(shipHM, rlsdef, out fpvert)
            );
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"fp_OK.Sub1", (string)"By FormElements", (string)"fp_OKcanChangeMAAfp", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // The vertical value is assigned first, so that any calc other than fpshear
                    // returns it unchanged.
                    fp = fpvert;
                    if (calc == RuleInterfaces.MELVENIX_RV5.fpEnum.fpshear)
                    {
                        fp = (fpvert * shipHM.ApplicableRules.fShear)
                        ;
                    }
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"fp_OK.Sub1", (string)"By FormElements", (string)"fp_OKcanChangeMAAfp", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"fp_OK.Sub1", (string)"By FormElements", (string)"fp_OKcanChangeMAAfp", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            return handled;
        }
#endif

        /// <summary>
        /// fp for roll-motion fatigue: 0.805·L^−0.2·tR^−0.2·Cb1^−1.2. Both the assessment type and
        /// calc must select roll fatigue.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.75.cs
        private bool fp_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out double fp)
        {
            bool handled = false;
            bool exhaustEval = rts != null && rts.ExhaustiveEvaluation;
            bool isFull = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
            if (isFull)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]
                    {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc"},
                    new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc});
            }

            fp = default(double);

            double L = default(double);
            double Cb1 = default(double);
            double tR = default(double);

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = true;
            // The checks run in order and stop at the first failure. The cheap enum tests come
            // before the three lookups.
            handled = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue_Assessment_RollMotion &&
            calc == RuleInterfaces.MELVENIX_RV5.fpEnum.fpFatigue_Roll &&
            L_OK(shipHM, out L) &&
            Cb_LC_OK(shipHM, rlsdef, out Cb1) &&
            TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out tR)
            );
            if
            (
                handled
            )
            {
                if (isFull)
                {
                    rts.TraceLog((string)"fp_OK.Sub2", (string)"By FormElements", (string)"fp_OKcanChangeMAAfpRoll", (string)"True", (string)null, 0, (string)null, (System.Exception)null);
                }
                try
                {
                    // Example: L = 200, tR = 1 and Cb1 = 0.8 give 0.805 × 0.347 × 1.307 ≈ 0.365. A
                    // zero L, tR or Cb1 gives infinity from the negative powers rather than an
                    // exception.
                    fp = 0.805 * System.Math.Pow(L, -0.2) * System.Math.Pow(tR, -0.2) * System.Math.Pow(Cb1, -1.2);
                }
                catch (System.Exception e)
                {
                    rts.TraceActionException((string)"fp_OK.Sub2", (string)"By FormElements", (string)"fp_OKcanChangeMAAfpRoll", (string)"True", e);
                }
            }
            else
            {
                if (!handled)
                {
                    if (isFull)
                    {
                        rts.TraceLog((string)"fp_OK.Sub2", (string)"By FormElements", (string)"fp_OKcanChangeMAAfpRoll", (string)"False", (string)null, 0, (string)null, (System.Exception)null);
                    }
                    handled = false;
                }
            }
            if (isFull)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }
            return handled;
        }
#endif
    }
}
