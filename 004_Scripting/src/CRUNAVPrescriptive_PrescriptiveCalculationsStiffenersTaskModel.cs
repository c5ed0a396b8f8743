/*
 * Runs the prescriptive stiffener checks for every stiffener in a cross section. For each
 * stiffener it gathers spans, the end case, the section modulus, compartments and their loads,
 * superstructure tier, position and attached plate thicknesses. It builds the design load sets and
 * feeds each set to a buckling task and, when enabled, to a yielding-requirement task. It then
 * runs a deck-pressure pass with a second yielding and buckling run, and a zero-pressure buckling
 * fallback when the stiffener still has no buckling results. RunLinkCompiled calls the other
 * static methods in a fixed order and passes state through ref locals, and every one of these
 * methods returns true.
 */
using System;

namespace Scripting
{
    public class CRUNAVPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Single access point to the rule-function library: every Rules.* call in this class goes
        /// through AllRuleBases.Instance, so all stiffeners use the same instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Resets every per-stiffener working value to its starting state and derives the few
        /// values that come straight from the stiffener, the cross section and the ship.
        /// RunLinkCompiled calls it first for each stiffener. It also fetches the buckling partial
        /// safety factors that the Set_variables steps later use to build the buckling pressure.
        /// </summary>
        public static bool Variables8352237f_50f6_4d0a_b6f3_b9eb44cd08a4(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double Z_act, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_cur, ref double p_tot_adj, ref double p_sea_deck, ref double p_tot_yielding, ref double p_tot_buckling, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.RU_NAV.EnumPressureActingOn pressureActingOnStiffenerSide, ref RuleInterfaces.RU_NAV.EnumPressureActingOn pressureActingOnPlateSide, ref double draught, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref int TierFront, ref double p_position_cur, ref double p_position_adj, ref double p_position, ref double XPositionInm, ref RuleInterfaces.RU_NAV.ListDesignLoadSet designLoadSetList, ref RuleInterfaces.RU_NAV.ListDesignLoadSet designLoadSetsFwd, ref RuleInterfaces.RU_NAV.ListDesignLoadSet designLoadSetsAft, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double I_z, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref int xN, ref int xNumErr, ref double xfQBuckling, ref double xGammaSBuckling, ref double xGammaWBuckling, ref double xGammaMBuckling, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isAluminium = false;
            // The material library of the stiffener decides isAluminium; in this class the flag is
            // passed on only to the yielding-requirement calls.
            isAluminium = prStiffener.MaterialLib.IsAluminium;
            // Every stiffener starts as welded, and nothing later in this class changes isWelded
            // before it reaches the yielding requirement.
            isWelded = true;
            HSRDesignLoads = null;
            plateThicknessArray = null;
            plateThicknessEffectiveArray = null;
            Z_act = 0;
            curCompData = null;
            adjCompData = null;
            curCompLoad = null;
            adjCompLoad = null;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            p_tot_cur = 0;
            p_tot_adj = 0;
            p_tot_yielding = 0;
            p_tot_buckling = 0;
            p_sea_deck = 0;
            p_displayString = "";
            designLoadSet = "";
            pressureFromOneSideOnly = false;
            pressureActingOnStiffenerSide = RuleInterfaces.RU_NAV.EnumPressureActingOn.APositiveOnBoth;
            pressureActingOnPlateSide = RuleInterfaces.RU_NAV.EnumPressureActingOn.BNegativeOnBoth;
            // Draught starts at the ship's main-dimension T; the Set_variables steps later replace
            // it with the draught of each design load set.
            draught = shipHM.MainDimensions.T;
            prTrvStiffener = null;
            endConstraint = RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.BothEndsSimplySupported;
            l_stf = 0;
            l_eff = 0;
            prEPP1 = null;
            prEPP2 = null;
            TierFront = 0;
            p_position_cur = 0;
            p_position_adj = 0;
            p_position = 0;
            // Divides the longitudinal position by 1000; for example, an XPositionInmm of 45000
            // gives an XPositionInm of 45.
            XPositionInm = XPositionInmm / 1000;
            // Fresh empty lists are created for each stiffener; designLoadSetList is the list that
            // the design-load-set step fills and that the main loop then walks.
            designLoadSetList = new RuleInterfaces.RU_NAV.ListDesignLoadSet();
            designLoadSetsFwd = new RuleInterfaces.RU_NAV.ListDesignLoadSet();
            designLoadSetsAft = new RuleInterfaces.RU_NAV.ListDesignLoadSet();
            // The stiffener's own panel, later used for the transverse-stiffener lookup and passed
            // to the buckling calls.
            prPanel = prStiffener.prPanel;
            // The stiffener itself, held in a PrLocalScantling variable, which is the form that
            // the design-load-set, deck-pressure and yielding tasks receive.
            prLocalScantling = prStiffener;
            // Second moment of area about z, taken from the cross section and handed unchanged to
            // every buckling call for this stiffener.
            I_z = prCrossSection.Iz;
            // Stress-combination factors of 0.7 for normal and shear stress. RunLinkCompiled
            // declares both as 0, so this assignment is what sets the values that reach every
            // buckling call.
            stressComb2FactorSig = 0.7;
            stressComb1FactorTau = 0.7;
            // Fatigue Life
            xN = System.Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
            // Gets the buckling partial safety factors for the fatigue design life xN.
            // xGammaSBuckling and xGammaWBuckling later scale the static and dynamic pressure
            // parts in the Set_variables steps, and the error count comes back in xNumErr. The
            // cross section's Messages collection is passed along with the call.
            Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(
                0, // flag 0=(160)  1=(21)
                RuleInterfaces.RU_NAV.EnumPartialSaftyFactors._9, 
                xN, 
                out xfQBuckling, 
                out xGammaSBuckling, 
                out xGammaWBuckling, 
                out xGammaMBuckling,
                out xNumErr,
                prCrossSection.Messages);
            return true;
        }

        /// <summary>
        /// Only for side-shell stiffeners, stores the side-shell Y at the LCP height in the
        /// caller's cross-section dimensions. prCSDimensions comes from the caller and is not reset
        /// for each stiffener. Stiffeners in other positions therefore see the value left by the
        /// last side-shell stiffener processed before them, or the caller's own value if no
        /// side-shell stiffener came first.
        /// </summary>
        public static bool Initialize_CS_Dimensions79c1fcc8_32ab_4098_981b_02ca1ea56fea(ref RuleInterfaces.RU_NAV.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (prStiffener.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SideShell) {
                // The LCP Z is divided by 1000 before the lookup; for example, 8500 becomes 8.5.
                prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(prStiffener.LCP.Position.Z/ 1000);}

            return true;
        }

        /// <summary>
        /// Builds a new design-loads object for this stiffener. It copies the shared fields from
        /// HSRDesignLoads_in and takes the protected-front-bulkhead flag and zw from the stiffener
        /// itself. Because the steps work on this copy, later per-stiffener writes such as TierNo
        /// and b1 in the superstructure step never reach the caller's object or the next stiffener.
        /// </summary>
        public static bool Initialize_local_rule_interface_objects(ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads_in, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            HSRDesignLoads = new RuleInterfaces.RU_NAV.HSRDesignLoadsType();
            
            HSRDesignLoads.IsProtectedFrontBulkhead = prStiffener.IsProtectedFrontBulkhead;
            HSRDesignLoads.b1 = HSRDesignLoads_in.b1;
            HSRDesignLoads.B1 = HSRDesignLoads_in.B1;
            // zw comes from the stiffener and not from the input object, so each stiffener gets
            // its own baseline-to-bulkhead-mid-height distance.
            HSRDesignLoads.zw = prStiffener.DistanceFromBLToBulkheadMidHeight;
            HSRDesignLoads.TierNo = HSRDesignLoads_in.TierNo;
            HSRDesignLoads.SuperstructureAndDeckHouse = HSRDesignLoads_in.SuperstructureAndDeckHouse;
            HSRDesignLoads.IsDistributedLoad = HSRDesignLoads_in.IsDistributedLoad;
            HSRDesignLoads.yCg_DistributedLoad = HSRDesignLoads_in.yCg_DistributedLoad;
            HSRDesignLoads.xCg_DistributedLoad = HSRDesignLoads_in.xCg_DistributedLoad;
            HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = HSRDesignLoads_in.StaticPressureOfDistributedLoadCarriedOnExposedDeck;
            return true;
        }

        public static bool Update_co_ordinates_at_side_of_exposed_deck3ccdbb5f_af9a_4dc0_b5c6_38fb3bbbf4d1(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            return true;
        }

        /// <summary>
        /// Chooses the source of the bending and shear spans. When either running flag is set it
        /// uses the values already on the stiffener; otherwise it takes fresh results from the rule
        /// functions. The spans are used only by the yielding-requirement calls.
        /// </summary>
        public static bool Get_spans(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (prCrossSection.IsRunningFromNEO || prCrossSection.IsRunningFromRuleCalculator)
            {
                // The span values stored on the stiffener are used exactly as they are.
                l_bdg = prStiffener.EffectiveBendingSpan;
                l_shr = prStiffener.EffectiveShearSpan;
            }
            else
            {
                // Both spans are computed from the stiffener by the rule functions and returned
                // through out parameters.
                Rules.EffectiveBendingSpan(prStiffener, out l_bdg);
                Rules.EffectiveShearSpan(prStiffener, out l_shr);
            }
            return true;
        }

        /// <summary>
        /// Sets the end-support case and the stiffener span, then derives the effective span from
        /// both. Buckling stiffeners are simply supported at both ends and span between transverse
        /// stiffeners. All other stiffeners use one simply supported end and one bracket end over
        /// the web spacing.
        /// </summary>
        public static bool End_constraint_and_span(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            // IsBucklingStiffener decides both the end case and the source of the span.
            if (prStiffener.Stiffener.IsBucklingStiffener)
            {
                // Looks up the transverse stiffener at the LCP position. When none is found, the
                // web spacing is used instead, so l_stf always gets a value.
                prTrvStiffener = prPanel.GetPrTransverseStiffener(prStiffener.LCP.Position);
                endConstraint = RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.BothEndsSimplySupported;
                if (prTrvStiffener == null)
                    l_stf = prStiffener.WebSpacing;
                else
                    l_stf = prTrvStiffener.Spacing;
            }
            else
            {
                // Non-buckling stiffeners always use the web spacing, even when a transverse
                // stiffener exists at the LCP.
                endConstraint = RuleInterfaces.RU_NAV.EnumStiffenerEndSupport.OneEndSimplySupportedOtherEndBracketConnection;
                l_stf = prStiffener.WebSpacing;
            }

            // l_eff depends on both the span and the end case, so this call has to come after the
            // branch above.
            Rules.l_eff_OK(l_stf, endConstraint, out l_eff);

            return true;
        }

        /// <summary>
        /// Supplies the section modulus used for yielding and a web area.
        /// </summary>
        public static bool Effective_section_modulus___Z_act___and_web_thickness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double Z_act, ref double A_act, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // The actual gross section modulus for yielding is taken from the stiffener as it
            // stands.
            Z_act = prStiffener.ActualGrossSectionModulusYielding;
            // Web area is height times web thickness scaled by 0.01; for example, a height of 300
            // and a web thickness of 10 give 0.01 × 300 × 10 = 30.
            A_act = 0.01 * prStiffener.Height * prStiffener.WebThickness;

            return true;
        }

        /// <summary>
        /// Finds the compartment on the stiffener's current side and on its adjacent side, with
        /// their rule data, then decides whether pressure acts from one side only. Unmapped spaces
        /// are given the compartment type ELM_CP. A centreline stiffener in a symmetric section run
        /// under IsRunningFromNEO may find the same compartment on both sides; in that case the
        /// adjacent side uses the mirrored compartment data instead.
        /// </summary>
        public static bool Get_Compartmentsa4a0c580_c604_436b_b357_78bad8531915(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData, ref bool pressureFromOneSideOnly, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The current-side compartment is fetched first because its rule data and later its
            // load both depend on it.
            curCompartment = prStiffener.GetCurrentCsisCompartment();
            curCompData = shipHM.Compartments.GetRUNAVCompartmentDataFromCsisComp(curCompartment);

            // The type override happens after the lookup and before the one-side check, so
            // PressureFromOneSideOnly_OK sees the overridden type.
            if (prStiffener.IsCurrentCompartmentUnMapped())
            {
                // The spaces forward will be seen as double bottom space -> Pressure will be sea pressure ( full height structural memeber)
                curCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ELM_CP;
            }

            // The adjacent side is resolved the same way as the current side, through the ship's
            // compartment collection.
            adjCompartment = prStiffener.GetAdjacentCsisCompartment();
            adjCompData = shipHM.Compartments.GetRUNAVCompartmentDataFromCsisComp(adjCompartment);

            // All four conditions must hold: the run must be under IsRunningFromNEO, the section
            // must be symmetric, the stiffener must be on centreline structure, and both sides
            // must resolve to the same compartment.
            if (prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric && prStiffener.IsOnCentreLineStrucure && curCompartment == adjCompartment)
            {
                // The mirrored data gives the adjacent side its own record for the other half of
                // the symmetric section, in place of the current side's record.
                adjCompData = shipHM.Compartments.GetRUNAVMirroredCompartmentDataFromCsisComp(adjCompartment);
            }

            // This check runs after the mirror swap, so an unmapped adjacent side is still retyped
            // as ELM_CP even when its record came from the mirror lookup.
            if (prStiffener.IsAdjacentCompartmentUnMapped())
            {
                // The spaces aft will be seen as double bottom space -> Pressure will be sea pressure ( full height structural memeber) or AFT_PEAK
                adjCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ELM_CP;
            }

            // Decides pressureFromOneSideOnly from the two final compartment records, so it must
            // run after both type overrides.
            Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);

            return true;
        }

        /// <summary>
        /// Fetches the load entries for both compartment records under the given loading condition.
        /// Both entries feed the design-load-set step, and the current one also feeds the
        /// deck-pressure step.
        /// </summary>
        public static bool Get_Compartment_Loads0cba2e7a_cb89_41c7_a3ad_30c2d98b9897(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Uses the records as adjusted by Get_Compartments, so any ELM_CP retyping or
            // mirroring is already reflected in the load lookup.
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
            return true;
        }

        /// <summary>
        /// Starts the flag at false; the buckling tasks may set it through ref, and
        /// Update_isBucklingCheckDone checks it at the end.
        /// </summary>
        public static bool Initialize_buckling_check(ref bool isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isBucklingCheckDone = false;
            return true;
        }

        /// <summary>
        /// Finds the superstructure tier at the LCP height and records it both in the per-stiffener
        /// design loads and in TierFront, which the design-load-set step receives. The deckhouse
        /// breadth b1 is replaced only for a tier number above 0; for tier 0 the b1 copied from
        /// HSRDesignLoads_in stays. The superstructure and deckhouse code is set after the tier and
        /// breadth are stored.
        /// </summary>
        public static bool Get_superstructure_databe48cb85_986d_4c0b_b2db_0c7ed8a84768(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads, ref int TierFront, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // SuperstructureTier receives Z exactly as stored on the LCP, while the breadth lookup
            // below receives Z divided by 1000.
            HSRDesignLoads.TierNo = prStiffener.prPanel.prCrossSection.SuperstructureTier(prStiffener.LCP.Position.Z);
            TierFront = HSRDesignLoads.TierNo;
            // For tier 0 or below, b1 keeps the value copied from the caller's design-loads
            // object.
            if (HSRDesignLoads.TierNo > 0)
            {
                // height b1
                HSRDesignLoads.b1 = prStiffener.prPanel.prCrossSection.GetDeckhouseBreadthAt(prStiffener.LCP.Position.Z/1000);
            }
            Rules.SetSuperstructureAndDeckHouseCode(prStiffener, HSRDesignLoads);
            return true;
        }

        /// <summary>
        /// Copies the stiffener's LCP, its level-1 and level-2 position codes, and the unconverted
        /// Y and Z coordinates of the LCP into the locals that the design-load-set step receives.
        /// </summary>
        public static bool Get_position(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double YPositionInmm, ref double ZPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            prLCP = prStiffener.LCP;

            level1Pos = prStiffener.Level1Position;
            level2Pos = prStiffener.Level2Position;
            YPositionInmm = prStiffener.LCP.Position.Y;
            ZPositionInmm = prStiffener.LCP.Position.Z;

            return true;
        }

        /// <summary>
        /// The stiffener fills prEPP1 and prEPP2 through ref.
        /// </summary>
        public static bool Get_attached_plating(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // The thickness step that follows handles a null for either EPP, or for both.
            prStiffener.GetAttachedEPPs(ref prEPP1, ref prEPP2);

            return true;
        }

        /// <summary>
        /// Builds the plate thickness lists used by the buckling checks: one list of net
        /// thicknesses and one of effective net thicknesses. A longitudinally oriented EPP
        /// contributes a single minimum value, and two longitudinal EPPs are merged into one
        /// averaged entry. Otherwise each EPP's full lists are appended, EPP1 before EPP2. With no
        /// attached EPP, both lists stay empty rather than null.
        /// </summary>
        public static bool Initialize_Plate_thickness_array(ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // New lists are created on every call, so no entries from an earlier stiffener remain.
            plateThicknessArray = new ListDouble();
            plateThicknessEffectiveArray = new ListDouble();
            if (prEPP1 != null && prEPP2 != null)
            {
                // Both EPPs must be longitudinal for the averaging; if only one of them is, both
                // full lists are appended instead.
                if (prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal &&
                    prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal)
                {
                    // The minimum thicknesses are averaged; for example, 10 and 12 give (10 + 12)
                    // / 2 = 11, and the list holds exactly one entry.
                    plateThicknessArray.Add((prEPP1.MinNetThickness + prEPP2.MinNetThickness) / 2);
                    plateThicknessEffectiveArray.Add((prEPP1.MinNetThicknessEffective + prEPP2.MinNetThicknessEffective) / 2);
                    
                }
                else
                {
                    // Both EPPs' lists are appended in full, so the list length is the sum of
                    // their counts, and the effective list keeps the same order.
                    plateThicknessArray.AddRange(prEPP1.NetThicknesses);
                    plateThicknessArray.AddRange(prEPP2.NetThicknesses);
                    plateThicknessEffectiveArray.AddRange(prEPP1.NetThicknessesEffective);
                    plateThicknessEffectiveArray.AddRange(prEPP2.NetThicknessesEffective);
                }
            }
            else if (prEPP1 != null)
            {
                // Only EPP1 is attached: it adds one minimum value when longitudinal, otherwise
                // its whole list.
                if (prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal)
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
                // Only EPP2 is attached; it is handled the same way as a lone EPP1.
                if (prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Longitudinal)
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

        /// <summary>
        /// Collects the position codes and flags that the design-load-set step needs. h0 is fixed
        /// at 0 and isStiffener at true, since every item processed by this class is a stiffener.
        /// Watertightness comes from the stiffener, and the bending efficiency comes from its
        /// attached plating.
        /// </summary>
        public static bool Initialize_design_load_set_variables(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double h0, ref bool isWatertight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double slope, ref double bendingEfficiency, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            h0 = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 assignedLevel1Position = prStiffener.Level1Position;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 assignedLevel2Position = prStiffener.Level2Position;
            level1Pos = assignedLevel1Position;
            level2Pos = assignedLevel2Position;
            isWatertight = prStiffener.IsWatertight;
            
            isCollisionBulkhead = prStiffener.IsCollisionBulkhead;
            isStiffener = true;
            slope = prStiffener.Stiffener.Slope;
            // The bending efficiency is read from the attached plating, not from the stiffener
            // profile.
            bendingEfficiency = prStiffener.AttacedPlating.BendingEfficiency;
            return true;
        }

        /// <summary>
        /// Runs the design-load-set task for this stiffener. It passes the compartment data and
        /// loads, the position, the superstructure tier and the design loads gathered above. The
        /// list comes back through designLoadSets by ref. p_sea_deck is also passed by ref, and the
        /// deck-pressure step receives it later.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners_190001920317f0_cf54_418c_941f_744eaa3a80e3(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref RuleInterfaces.RU_NAV.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad adjCompLoad, ref double p_sea_deck, ref int TierFront, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double YPositionInmm, ref double ZPositionInmm, ref double h0, ref bool isWatertight, ref bool isStiffener, ref double bendingEfficiency, ref RuleInterfaces.RU_NAV.ListDesignLoadSet designLoadSets, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // Every argument is by ref, so any of them, including HSRDesignLoads and the
            // compartment records, may come back changed for the steps that follow.
            CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref shipHM, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref level1Pos, ref level2Pos, ref isWatertight, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref bendingEfficiency, ref prCSDimensions, ref XPositionInmm, ref h0, ref HSRDesignLoads, ref designLoadSets, ref prLocalScantling, ref prCrossSection, ref TierFront, ref p_sea_deck, Service);
          
            return true;
        }

        /// <summary>
        /// Unpacks one design load set into the flat variables used by the buckling and yielding
        /// calls. The yielding pressure is the set's total pressure. The buckling pressure is
        /// rebuilt from the static and dynamic parts with the buckling partial safety factors and
        /// then given the sign of the yielding pressure. The CSRH load case and scenario are always
        /// still water and normal; only sag versus hog follows sagHogCreHol.
        /// </summary>
        public static bool Set_variablesebc1d99b_8076_4fd7_b676_c8b4f882e98b(ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_yielding, ref double p_tot_buckling, ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_position, ref double xGammaSBuckling, ref double xGammaWBuckling, ref RuleInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum xCSRHloadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum xCSRHloadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum xCSRHSagHog, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The pressure position, total pressure and load type are copied unchanged from the
            // set.
            p_position = curDesignLoadSet.p_position;
            p_tot_yielding = curDesignLoadSet.p_tot;
            p_displayString = curDesignLoadSet.LoadType;
            // For example, factors of 1.0 and 1.2 with a Pstat of 20 and a Pdyn of 10 give 1.0 ×
            // 20 + 1.2 × 10 = 32.
            p_tot_buckling = xGammaSBuckling * curDesignLoadSet.Pstat + xGammaWBuckling * curDesignLoadSet.Pdyn;
            // A yielding pressure with a magnitude below 0.1 replaces the factored value, so
            // near-zero sets stay near zero; for example, a p_tot of 0.05 gives a buckling
            // pressure of 0.05.
            if (Math.Abs(p_tot_yielding) < 0.1)
                p_tot_buckling = p_tot_yielding;
            // The sign follows the yielding pressure: a p_tot of -25 and a factored value of 32
            // give -32, and a p_tot of 25 and a factored value of -32 give 32. A p_tot of exactly
            // 0 gives a non-negative result.
            if (p_tot_yielding < 0)
                p_tot_buckling = -1 * Math.Abs(p_tot_buckling);
            else
                p_tot_buckling = Math.Abs(p_tot_buckling);
            // Draught, the set name, the reference point and the accelerations are taken directly
            // from the set for the yielding call.
            draught = curDesignLoadSet.Draught;
            designLoadSet = curDesignLoadSet.Name;
            x_0 = curDesignLoadSet.x_0;
            y_0 = curDesignLoadSet.y_0;
            z_0 = curDesignLoadSet.z_0;
            a_x = curDesignLoadSet.a_x;
            a_y = curDesignLoadSet.a_y;
            a_z = curDesignLoadSet.a_z;
            // Every value of sagHogCreHol other than Sag maps to Hog.
            xCSRHloadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.StillWater;
            xCSRHloadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Normal;
            xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
            if (sagHogCreHol == GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum.Sag)
                xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
            return true;
        }

        /// <summary>
        /// Passes one buckling case to the stiffener buckling task. Every argument is by ref, so
        /// the hull girder moments, shear forces, pressure, load type, ship and compartment data
        /// may all come back changed. RunLinkCompiled copies these values into locals before the
        /// call and back into its own variables after it.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref string designLoadSet, ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double I_z, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref bool isBucklingCheckDone, ref double M_sw, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string LoadType, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Bending and shear loads
            CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref iSagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref iLoadCase, ref iLoadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref isBucklingCheckDone, ref stressComb2FactorSig, ref stressComb1FactorTau, ref LoadType, ref currCompdata, ref adjCompdata, Service);
            
            return true;
        }

        /// <summary>
        /// Passes the current set to the yielding-requirement task with the yielding pressure,
        /// accelerations, reference point, spans, section modulus and hull girder values.
        /// RunLinkCompiled passes the pressure through a temporary and copies it back into
        /// p_tot_yielding afterwards.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_CalculateYieldingRequirementStiffenersTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mwv_LC, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref RuleInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref double p_tot, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The task receives curDesignLoadSet by ref alongside the flat values unpacked from
            // it.
            CRUNAVPrescriptive_CalculateYieldingRequirementStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mwv_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curDesignLoadSet, Service);
        
            return true;
        }

        /// <summary>
        /// Clears the pressure, names, accelerations and coordinates for a buckling case that has
        /// no design load set. It keeps the same still-water, normal, hog-unless-sag mapping as the
        /// unpacking step. It is used when the design-load-set step returns no sets.
        /// </summary>
        public static bool Set_variables6ab29505_502f_4385_ac04_902dbbc18357(ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_buckling, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum xCSRHloadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum xCSRHloadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum xCSRHSagHog, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            p_tot_buckling = 0;
            p_displayString = "";
            designLoadSet = "";
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;

            // A cleared case still needs valid CSRH codes, because the buckling task receives them
            // by ref.
            xCSRHloadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.StillWater;
            xCSRHloadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Normal;
            xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
            if (sagHogCreHol == GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum.Sag)
                xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
            return true;
        }

        /// <summary>
        /// The same buckling task call as in the loop, for the case without a design load set; the
        /// parameters are listed in a different order, but every value is matched by name.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_190001d1d2cce7_cb1e_4ec7_a49d_6ece9059f0c8(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref string designLoadSet, ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double I_z, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref bool isBucklingCheckDone, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata, ref string LoadType, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref double M_wh_LC, ref double M_wv_LC, ref double Q_wv_LC, ref double Q_sw_neg, ref double Q_sw_pos, ref double M_sw, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
         
            CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref iSagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref iLoadCase, ref iLoadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref isBucklingCheckDone, ref stressComb2FactorSig, ref stressComb1FactorTau, ref LoadType, ref currCompdata, ref adjCompdata, Service);
      
            return true;
        }

        /// <summary>
        /// Prepares the deck-pressure step. It zeroes the yielding pressure and its position, sets
        /// z to the LCP height divided by 1000, and marks the case external if either compartment
        /// is external. It also creates fresh design-load objects, so the deck-pressure task starts
        /// from an empty set instead of the last entry of designLoadSetList.
        /// </summary>
        public static bool Deck_Loads54f5d771_90ac_4df1_88f0_491a38591a00(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData,ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData,ref double p_tot_yielding,ref double p_position,ref double z, ref bool isExternal, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType locHSRDesignLoads, ref RuleInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet,GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            p_tot_yielding = 0;
            p_position = 0;
            // For example, an LCP Z of 12500 gives a z of 12.5.
            z = prStiffener.LCP.Position.Z / 1000;
            // Either side being external is enough; when both sides are internal, isExternal is
            // false.
            isExternal = curCompData.IsExternal || adjCompData.IsExternal;
            // This is a new design-loads object, separate from the per-stiffener HSRDesignLoads
            // that holds the tier and breadth.
            locHSRDesignLoads = new RuleInterfaces.RU_NAV.HSRDesignLoadsType();
            curDesignLoadSet = new RuleInterfaces.RU_NAV.DesignLoadSet();
            return true;
        }

        /// <summary>
        /// Runs the deck-pressure task. Through ref it may update the pressure, its position,
        /// p_sea_deck, the display string, the design-load-set name and curDesignLoadSet.
        /// RunLinkCompiled copies the pressure, its position and p_sea_deck back into its own
        /// variables after the call.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_PressureForDeck_190001c52c5f79_ba38_4949_8ab3_0d80f9c41d1d(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario,ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad curCompLoad,ref double p_sea_deck,ref string p_displayString,ref string designLoadSet,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,ref bool isExternal, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType locHSRDesignLoads, ref RuleInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref double p_tot_loc, ref double p_position_loc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {

            //Externals
            //DECK_LOADS
            CRUNAVPrescriptive_PressureForDeck.RunLinkCompiled(ref XPositionInmm, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref loadScenario, ref curCompLoad, ref locHSRDesignLoads, ref shipHM, ref p_sea_deck, ref curDesignLoadSet, Service);
    
            return true;
        }

        /// <summary>
        /// Second yielding-requirement call, made after the deck-pressure step, with the deck
        /// pressure as p_tot and curDesignLoadSet as the deck task left it.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_CalculateYieldingRequirementStiffenersTaskModel_1900017cec2d22_38cb_41a7_8ca7_6f56dde85912(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mwv_LC, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isAluminium, ref bool isWelded, ref double Z_act, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref double l_bdg, ref double l_shr, ref RuleInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref double p_tot, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CRUNAVPrescriptive_CalculateYieldingRequirementStiffenersTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref prCrossSection, ref Msw, ref Mwv_LC, ref I_y, ref z_N, ref prLocalScantling, ref isAluminium, ref isWelded, ref curDesignLoadSet, Service);
     
            return true;
        }

        /// <summary>
        /// Performs the same unpacking as the Set_variables step in the loop, here applied to
        /// curDesignLoadSet as the deck-pressure task left it. The buckling call that follows
        /// therefore uses the deck-derived pressures, accelerations and reference point.
        /// </summary>
        public static bool Set_variables9fd373bb_a239_41b6_aef8_b92c340b3444(ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_yielding, ref double p_tot_buckling, ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_position, ref double xGammaSBuckling, ref double xGammaWBuckling, ref RuleInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum xCSRHloadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum xCSRHloadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum xCSRHSagHog, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            p_position = curDesignLoadSet.p_position;
            p_tot_yielding = curDesignLoadSet.p_tot;
            p_displayString = curDesignLoadSet.LoadType;
            p_tot_buckling = xGammaSBuckling * curDesignLoadSet.Pstat + xGammaWBuckling * curDesignLoadSet.Pdyn;
            // The same rule applies as in the loop: a magnitude below 0.1 keeps the yielding
            // pressure, and the sign always follows p_tot_yielding.
            if (Math.Abs(p_tot_yielding) < 0.1)
                p_tot_buckling = p_tot_yielding;
            if (p_tot_yielding < 0)
                p_tot_buckling = -1 * Math.Abs(p_tot_buckling);
            else
                p_tot_buckling = Math.Abs(p_tot_buckling);
            draught = curDesignLoadSet.Draught;
            designLoadSet = curDesignLoadSet.Name;
            x_0 = curDesignLoadSet.x_0;
            y_0 = curDesignLoadSet.y_0;
            z_0 = curDesignLoadSet.z_0;
            a_x = curDesignLoadSet.a_x;
            a_y = curDesignLoadSet.a_y;
            a_z = curDesignLoadSet.a_z;
            xCSRHloadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.StillWater;
            xCSRHloadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Normal;
            xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
            if (sagHogCreHol == GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum.Sag)
                xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
            return true;

        }

        /// <summary>
        /// Buckling call for the deck-derived set, with the same by-ref contract as the call in the
        /// loop.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_1900016db565c9_8cc5_41c2_b7a0_203939a7e266(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref string designLoadSet, ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double I_z, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref bool isBucklingCheckDone, ref double Q_sw_pos, ref double M_sw, ref double Q_sw_neg, ref double Q_wv_LC, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref string LoadType, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
           
            //bending and shear loads
            CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref iSagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref iLoadCase, ref iLoadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref isBucklingCheckDone, ref stressComb2FactorSig, ref stressComb1FactorTau, ref LoadType, ref currCompdata, ref adjCompdata, Service);
    
            return true;
        }

        /// <summary>
        /// Once the flag is true it stays true. Otherwise it becomes true when the stiffener holds
        /// at least one buckling result. A count of 0 leaves it false, which makes RunLinkCompiled
        /// run the zero-pressure buckling fallback.
        /// </summary>
        public static bool Update_isBucklingCheckDone(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref bool isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (!isBucklingCheckDone)
                isBucklingCheckDone = prStiffener.BucklingResults.Count > 0;
            return true;
        }

        /// <summary>
        /// Clears the buckling inputs for the fallback run made when no buckling result exists.
        /// designLoadSet is set to a single space here.
        /// </summary>
        public static bool Set_variablesbdc77625_e61d_47f8_a5da_606eed9ec247(ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_tot_buckling, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum xCSRHloadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum xCSRHloadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum xCSRHSagHog, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            p_tot_buckling = 0;
            p_displayString = "";
            designLoadSet = " ";
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;

            xCSRHloadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.StillWater;
            xCSRHloadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Normal;
            xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog;
            if (sagHogCreHol == GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum.Sag)
                xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
            return true;
        }

        /// <summary>
        /// Buckling call for the zero-pressure fallback that runs after Update_isBucklingCheckDone.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_190001d2f5fd9a_d374_4589_a5b7_17df2583840d(ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref string designLoadSet, ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double I_z, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref bool isBucklingCheckDone, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata, ref string LoadType, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref double M_wh_LC, ref double M_wv_LC, ref double Q_wv_LC, ref double Q_sw_neg, ref double Q_sw_pos, ref double M_sw, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
          
            CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref iSagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref iLoadCase, ref iLoadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref isBucklingCheckDone, ref stressComb2FactorSig, ref stressComb1FactorTau, ref LoadType, ref currCompdata, ref adjCompdata, Service);
     
            return true;
        }

        /// <summary>
        /// Runs the full check for every stiffener in prCrossSection.AllPrStiffeners. The hull
        /// girder loads, I_y and z_N come from the caller. The moment and shear-force ref
        /// parameters are written back after each buckling call, so later calls and the caller see
        /// the values left by the last call. yieldingCalcApplicable switches every
        /// yielding-requirement call on or off. Buckling runs for each stiffener whose height is
        /// not below 0.1.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads_in, ref int StiffenerRowId, ref bool yieldingCalcApplicable, ref RuleInterfaces.RU_NAV.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mwv_LC, ref double Qsw, ref double Qw_LC, ref double I_y, ref double z_N, ref double Mwh_LC, ref double Qsw_neg, ref double Qsw_pos, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // When no service is supplied, the global service from TaskDiagramBase is used, and
            // that same service is passed to every step.
            Service ??= GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

            // The count is read once before the loop, so the loop visits the stiffeners present at
            // the start. An empty collection skips all work and still returns true.
            for (int stiffenerIndex = 0, stiffenerCount = prCrossSection.AllPrStiffeners.Count; stiffenerIndex < stiffenerCount; stiffenerIndex++)
            {
                // All working variables are declared inside the loop, so each stiffener starts
                // from fresh values. Only the ref parameters, such as prCSDimensions and the hull
                // girder loads, carry over between stiffeners.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = prCrossSection.AllPrStiffeners[stiffenerIndex];
                bool isAluminium = false;
                bool isWelded = false;
                RuleInterfaces.RU_NAV.HSRDesignLoadsType HSRDesignLoads = null;
                ListDouble plateThicknessArray = null;
                ListDouble plateThicknessEffectiveArray = null;
                double Z_act = 0;
                GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData curCompData = null;
                GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompData = null;
                GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad curCompLoad = null;
                GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad adjCompLoad = null;
                double a_x = 0;
                double a_y = 0;
                double a_z = 0;
                double x_0 = 0;
                double y_0 = 0;
                double z_0 = 0;
                double p_tot_cur = 0;
                double p_tot_adj = 0;
                double p_sea_deck = 0;
                double p_tot_yielding = 0;
                double p_tot_buckling = 0;
                string p_displayString = "";
                string designLoadSet = "";
                bool pressureFromOneSideOnly = false;
                RuleInterfaces.RU_NAV.EnumPressureActingOn pressureActingOnStiffenerSide = RuleInterfaces.RU_NAV.EnumPressureActingOn.NoWave;
                RuleInterfaces.RU_NAV.EnumPressureActingOn pressureActingOnPlateSide = RuleInterfaces.RU_NAV.EnumPressureActingOn.NoWave;
                double draught = 0;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = null;
                RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint = default;
                double l_stf = 0;
                double l_eff = 0;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 = null;
                int TierFront = 0;
                double p_position_cur = 0;
                double p_position_adj = 0;
                double p_position = 0;
                double XPositionInm = XPositionInmm / 1000;
                RuleInterfaces.RU_NAV.ListDesignLoadSet designLoadSetList = new RuleInterfaces.RU_NAV.ListDesignLoadSet();
                RuleInterfaces.RU_NAV.ListDesignLoadSet designLoadSetsFwd = new RuleInterfaces.RU_NAV.ListDesignLoadSet();
                RuleInterfaces.RU_NAV.ListDesignLoadSet designLoadSetsAft = new RuleInterfaces.RU_NAV.ListDesignLoadSet();
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel = prStiffener.prPanel;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling = prStiffener;
                double I_z = 0;
                double stressComb2FactorSig = 0;
                double stressComb1FactorTau = 0;
                int xN = 0;
                int xNumErr = 0;
                double xfQBuckling = 0;
                double xGammaSBuckling = 0;
                double xGammaWBuckling = 0;
                double xGammaMBuckling = 0;

                // Initializing
                Variables8352237f_50f6_4d0a_b6f3_b9eb44cd08a4(ref shipHM, ref XPositionInmm, ref prCrossSection, ref prStiffener, ref isAluminium, ref isWelded, ref HSRDesignLoads, ref plateThicknessArray, ref plateThicknessEffectiveArray, ref Z_act, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_cur, ref p_tot_adj, ref p_sea_deck, ref p_tot_yielding, ref p_tot_buckling, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref pressureActingOnStiffenerSide, ref pressureActingOnPlateSide, ref draught, ref prTrvStiffener, ref endConstraint, ref l_stf, ref l_eff, ref prEPP1, ref prEPP2, ref TierFront, ref p_position_cur, ref p_position_adj, ref p_position, ref XPositionInm, ref designLoadSetList, ref designLoadSetsFwd, ref designLoadSetsAft, ref prPanel, ref prLocalScantling, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref xN, ref xNumErr, ref xfQBuckling, ref xGammaSBuckling, ref xGammaWBuckling, ref xGammaMBuckling, Service);

                // Must run before the design-load-set step, which receives prCSDimensions.
                Initialize_CS_Dimensions79c1fcc8_32ab_4098_981b_02ca1ea56fea(ref prCSDimensions, ref prCrossSection, ref prStiffener, Service);
                // Replaces the null HSRDesignLoads left by the initializing step with this
                // stiffener's copy; the superstructure step later writes into this copy.
                Initialize_local_rule_interface_objects(ref HSRDesignLoads_in, ref prStiffener, ref HSRDesignLoads, Service);
                Update_co_ordinates_at_side_of_exposed_deck3ccdbb5f_af9a_4dc0_b5c6_38fb3bbbf4d1(Service);
                double l_bdg = 0;
                double l_shr = 0;
                // Spans are fetched for every stiffener, including stiffeners that the height
                // check below skips.
                Get_spans(ref prCrossSection, ref prStiffener, ref l_bdg, ref l_shr, Service);

                // Stiffener height = 0 if built over watertight plates for frames
                if (!(prStiffener.Height < 0.1))
                {
                    // Z_sig receives the web area computed by the section-modulus step.
                    double Z_sig = 0;
                    GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                    GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
                    bool isBucklingCheckDone = false;
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
                    // Automatic is only a starting value; Get_position and the design-load-set
                    // variable step both assign the stiffener's actual codes.
                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Automatic;
                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Automatic;
                    double YPositionInmm = 0;
                    double ZPositionInmm = 0;
                    double h0 = 0;
                    bool isWatertight = false;
                    bool isCollisionBulkhead = false;
                    bool isStiffener = false;
                    double slope = 0;
                    double bendingEfficiency = 0;
                    double z = 0;
                    bool isExternal = false;
                    RuleInterfaces.RU_NAV.HSRDesignLoadsType locHSRDesignLoads = null;
                    RuleInterfaces.RU_NAV.DesignLoadSet curDesignLoadSet = null;
                    // Allocated is only a starting value; the Set_variables steps assign still
                    // water, normal, and sag or hog before each buckling call.
                    GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum xCSRHloadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Allocated;
                    GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum xCSRHloadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Allocated;
                    GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum xCSRHSagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Allocated;

                    // Order matters from here. The span and end case, section modulus,
                    // compartments and their loads, superstructure data, position, attached
                    // plating and thicknesses must all be set before the design load sets are
                    // built and used.
                    End_constraint_and_span(ref prStiffener, ref prTrvStiffener, ref endConstraint, ref l_stf, ref l_eff, ref prPanel, Service);
                    Effective_section_modulus___Z_act___and_web_thickness(ref prStiffener, ref Z_act, ref Z_sig, Service);
                    // Compartment data is looked up before the loads, because
                    // Get_Compartment_Loads reads the records chosen here, including the ELM_CP
                    // and mirroring adjustments.
                    Get_Compartmentsa4a0c580_c604_436b_b357_78bad8531915(ref shipHM, ref prCrossSection, ref prStiffener, ref curCompData, ref adjCompData, ref pressureFromOneSideOnly, ref curCompartment, ref adjCompartment, Service);
                    Get_Compartment_Loads0cba2e7a_cb89_41c7_a3ad_30c2d98b9897(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                    Initialize_buckling_check(ref isBucklingCheckDone, Service);
                    // Runs after Initialize_local_rule_interface_objects, so it writes the tier
                    // and breadth into this stiffener's copy.
                    Get_superstructure_databe48cb85_986d_4c0b_b2db_0c7ed8a84768(ref prCrossSection, ref prStiffener, ref HSRDesignLoads, ref TierFront, ref prPanel, Service);
                    Get_position(ref prStiffener, ref prLCP, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, Service);
                    Get_attached_plating(ref prStiffener, ref prEPP1, ref prEPP2, Service);
                    // Needs prEPP1 and prEPP2 from the previous step; when both are null, the
                    // thickness lists stay empty.
                    Initialize_Plate_thickness_array(ref plateThicknessArray, ref plateThicknessEffectiveArray, ref prEPP1, ref prEPP2, Service);
                    Initialize_design_load_set_variables(ref prStiffener, ref level1Pos, ref level2Pos, ref h0, ref isWatertight, ref isCollisionBulkhead, ref isStiffener, ref slope, ref bendingEfficiency, Service);
                    // Section 2, design load sets
                    {
                        // The list goes through a temporary so the task can hand back a different
                        // list object; the assignment after the call keeps whichever list the task
                        // returns.
                        RuleInterfaces.RU_NAV.ListDesignLoadSet value = designLoadSetList;
                        Call_CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners_190001920317f0_cf54_418c_941f_744eaa3a80e3(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref prCSDimensions, ref prCrossSection, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref p_sea_deck, ref TierFront, ref prLocalScantling, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, ref h0, ref isWatertight, ref isStiffener, ref bendingEfficiency, ref value, Service);
                        designLoadSetList = value;
                    }

                    // Each design load set gives one buckling run and, when yieldingCalcApplicable
                    // is true, one yielding run. The count is taken once before the loop. With
                    // three sets, for example, buckling runs three times here, before the deck and
                    // fallback steps.
                    for (int designLoadSetRowNum = 0, designLoadSetCount = designLoadSetList.Count; designLoadSetRowNum < designLoadSetCount; designLoadSetRowNum++)
                    {
                        // After the loop, curDesignLoadSet still points at the last set until
                        // Deck_Loads replaces it.
                        curDesignLoadSet = designLoadSetList[designLoadSetRowNum];
                        Set_variablesebc1d99b_8076_4fd7_b676_c8b4f882e98b(ref sagHogCreHol, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_yielding, ref p_tot_buckling, ref p_displayString, ref designLoadSet, ref draught, ref p_position, ref xGammaSBuckling, ref xGammaWBuckling, ref curDesignLoadSet, ref xCSRHloadCase, ref xCSRHloadScenario, ref xCSRHSagHog, Service);

                        // Resulting bending moment and shear forces
                        double M_sw = Msw;
                        // The hull girder loads are copied into locals named after the buckling
                        // task's parameters and written back right after the call, so any change
                        // the task makes carries into the next set.
                        double Q_sw_pos = Qsw_pos;
                        double Q_sw_neg = Qsw_neg;
                        double Q_wv_LC = Qw_LC;
                        double M_wv_LC = Mwv_LC;
                        double M_wh_LC = Mwh_LC;
                        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog = xCSRHSagHog;
                        // The buckling run receives the factored buckling pressure, not the
                        // yielding pressure.
                        double p_tot = p_tot_buckling;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase = xCSRHloadCase;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario = xCSRHloadScenario;
                        GALDALOR.Nauticus.Hull.Model.Ship Ship = shipHM;
                        string LoadType = p_displayString;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata = curCompData;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata = adjCompData;

                        Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_190001(ref loadingCondition, ref XPositionInmm, ref StiffenerRowId, ref prCrossSection, ref I_y, ref z_N, ref prStiffener, ref plateThicknessArray, ref plateThicknessEffectiveArray, ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prEPP1, ref prEPP2, ref prPanel, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref isBucklingCheckDone, ref M_sw, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref iSagHog, ref p_tot, ref iLoadCase, ref iLoadScenario, ref Ship, ref LoadType, ref currCompdata, ref adjCompdata, Service);
                        {
                            // Write-back: the caller's moment and shear-force parameters, the CSRH
                            // codes, the buckling pressure, the load type, the ship reference and
                            // the compartment data now hold what the task returned.
                            Msw = M_sw;
                            Qsw_pos = Q_sw_pos;
                            Qsw_neg = Q_sw_neg;
                            Qw_LC = Q_wv_LC;
                            Mwv_LC = M_wv_LC;
                            Mwh_LC = M_wh_LC;
                            xCSRHSagHog = iSagHog;
                            p_tot_buckling = p_tot;
                            xCSRHloadCase = iLoadCase;
                            xCSRHloadScenario = iLoadScenario;
                            shipHM = Ship;
                            p_displayString = LoadType;
                            curCompData = currCompdata;
                            adjCompData = adjCompdata;
                        }
                        // The yielding run uses the set's p_tot_yielding, not the buckling
                        // pressure, together with the Msw and Mwv_LC values just written back by
                        // the buckling call.
                        if (yieldingCalcApplicable)
                        { 
                            double p_tot_loc_set = 0;
                            p_tot_loc_set = p_tot_yielding;
                            Call_CRUNAVPrescriptive_CalculateYieldingRequirementStiffenersTaskModel_190001(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref Mwv_LC, ref I_y, ref z_N, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref l_bdg, ref l_shr, ref curDesignLoadSet, ref p_tot_loc_set, Service);
                            // Any pressure change made by the yielding task is kept in
                            // p_tot_yielding until the next set's Set_variables step overwrites
                            // it.
                            p_tot_yielding = p_tot_loc_set;

                        }
                    }
                    // With no design load sets, there is one buckling run with zero pressure and
                    // cleared names, so the stiffener still gets a buckling case; no yielding run
                    // happens in this branch.
                    if (designLoadSetList.Count <= 0)
                    {
                        Set_variables6ab29505_502f_4385_ac04_902dbbc18357(ref sagHogCreHol, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_buckling, ref p_displayString, ref designLoadSet, ref xCSRHloadCase, ref xCSRHloadScenario, ref xCSRHSagHog, Service);


                        // Resulting bending moment and shear forces
                        double M_sw = Msw;
                        double Q_sw_pos = Qsw_pos;
                        double Q_sw_neg = Qsw_neg;
                        double Q_wv_LC = Qw_LC;
                        double M_wv_LC = Mwv_LC;
                        double M_wh_LC = Mwh_LC;
                        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog = xCSRHSagHog;
                        double p_tot = p_tot_buckling;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase = xCSRHloadCase;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario = xCSRHloadScenario;
                        GALDALOR.Nauticus.Hull.Model.Ship Ship = shipHM;
                        string LoadType = p_displayString;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata = curCompData;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata = adjCompData;
                        // Uses the same copy-in and write-back pattern as the loop.
                        Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_190001d1d2cce7_cb1e_4ec7_a49d_6ece9059f0c8(ref loadingCondition, ref XPositionInmm, ref StiffenerRowId, ref prCrossSection, ref I_y, ref z_N, ref prStiffener, ref plateThicknessArray, ref plateThicknessEffectiveArray, ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prEPP1, ref prEPP2, ref prPanel, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref isBucklingCheckDone, ref adjCompdata, ref currCompdata, ref LoadType, ref Ship, ref iLoadScenario, ref iLoadCase, ref p_tot, ref iSagHog, ref M_wh_LC, ref M_wv_LC, ref Q_wv_LC, ref Q_sw_neg, ref Q_sw_pos, ref M_sw, Service);
                        {
                            Msw = M_sw;
                            Qsw_pos = Q_sw_pos;
                            Qsw_neg = Q_sw_neg;
                            Qw_LC = Q_wv_LC;
                            Mwv_LC = M_wv_LC;
                            Mwh_LC = M_wh_LC;
                            xCSRHSagHog = iSagHog;
                            p_tot_buckling = p_tot;
                            xCSRHloadCase = iLoadCase;
                            xCSRHloadScenario = iLoadScenario;
                            shipHM = Ship;
                            p_displayString = LoadType;
                            curCompData = currCompdata;
                            adjCompData = adjCompdata;
                        }
                    }
                    // The deck-load steps follow the design load sets for every stiffener that
                    // passed the height check, whatever the number of sets.
                    Deck_Loads54f5d771_90ac_4df1_88f0_491a38591a00(ref prStiffener, ref curCompData, ref adjCompData, ref p_tot_yielding, ref p_position, ref z, ref isExternal, ref locHSRDesignLoads, ref curDesignLoadSet, Service);
                    double p_sea_deck_loc = 0;
                    double p_tot_loc = 0;
                    double p_position_loc = 0;
                    // The deck pressure, its position and p_sea_deck go through temporaries and
                    // are copied back after the call.
                    p_sea_deck_loc = p_sea_deck;
                    p_tot_loc = p_tot_yielding;
                    p_position_loc = p_position;
                    Call_CRUNAVPrescriptive_PressureForDeck_190001c52c5f79_ba38_4949_8ab3_0d80f9c41d1d(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadScenario, ref curCompLoad, ref p_sea_deck_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref level1Pos, ref level2Pos, ref isExternal, ref locHSRDesignLoads, ref curDesignLoadSet, ref p_tot_loc, ref p_position_loc, Service);
                    p_sea_deck = p_sea_deck_loc;
                    p_tot_yielding = p_tot_loc;
                    p_position = p_position_loc;
                    // Second yielding run, using the deck pressure; it is skipped together with
                    // the first when yieldingCalcApplicable is false.
                    if (yieldingCalcApplicable)
                    {
                        double p_tot_loc1 = 0;
                        p_tot_loc1 = p_tot_yielding;
                        Call_CRUNAVPrescriptive_CalculateYieldingRequirementStiffenersTaskModel_1900017cec2d22_38cb_41a7_8ca7_6f56dde85912(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref Mwv_LC, ref I_y, ref z_N, ref prStiffener, ref isAluminium, ref isWelded, ref Z_act, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref l_bdg, ref l_shr, ref curDesignLoadSet, ref p_tot_loc1, Service);
                        p_tot_yielding = p_tot_loc1;
                    }

                    // Deck slamming
                    Set_variables9fd373bb_a239_41b6_aef8_b92c340b3444(ref sagHogCreHol, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_yielding, ref p_tot_buckling, ref p_displayString, ref designLoadSet, ref draught, ref p_position, ref xGammaSBuckling, ref xGammaWBuckling, ref curDesignLoadSet, ref xCSRHloadCase, ref xCSRHloadScenario, ref xCSRHSagHog, Service);

                    {
                        // Resulting bending moment and shear forces
                        double M_sw = Msw;
                        // Buckling for the deck-derived set uses the same copy-in and write-back
                        // as the loop, with the moments and forces left by the previous buckling
                        // call.
                        double Q_sw_pos = Qsw_pos;
                        double Q_sw_neg = Qsw_neg;
                        double Q_wv_LC = Qw_LC;
                        double M_wv_LC = Mwv_LC;
                        double M_wh_LC = Mwh_LC;
                        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog = xCSRHSagHog;
                        // p_tot_buckling was rebuilt from the static and dynamic parts of
                        // curDesignLoadSet in the unpacking step just above.
                        double p_tot = p_tot_buckling;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase = xCSRHloadCase;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario = xCSRHloadScenario;
                        GALDALOR.Nauticus.Hull.Model.Ship Ship = shipHM;
                        string LoadType = p_displayString;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata = curCompData;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata = adjCompData;
                        Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_1900016db565c9_8cc5_41c2_b7a0_203939a7e266(ref loadingCondition, ref XPositionInmm, ref StiffenerRowId, ref prCrossSection, ref I_y, ref z_N, ref prStiffener, ref plateThicknessArray, ref plateThicknessEffectiveArray, ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prEPP1, ref prEPP2, ref prPanel, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref isBucklingCheckDone, ref Q_sw_pos, ref M_sw, ref Q_sw_neg, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref iSagHog, ref p_tot, ref iLoadCase, ref iLoadScenario, ref Ship, ref LoadType, ref currCompdata, ref adjCompdata, Service);
                        {
                            Msw = M_sw;
                            Qsw_pos = Q_sw_pos;
                            Qsw_neg = Q_sw_neg;
                            Qw_LC = Q_wv_LC;
                            Mwv_LC = M_wv_LC;
                            Mwh_LC = M_wh_LC;
                            xCSRHSagHog = iSagHog;
                            p_tot_buckling = p_tot;
                            xCSRHloadCase = iLoadCase;
                            xCSRHloadScenario = iLoadScenario;
                            shipHM = Ship;
                            p_displayString = LoadType;
                            curCompData = currCompdata;
                            adjCompData = adjCompdata;
                        }
                    }


                    // Checked only after all buckling runs for this stiffener, so the fallback
                    // runs only if none of those runs set the flag and the stiffener has no
                    // buckling results.
                    Update_isBucklingCheckDone(ref prStiffener, ref isBucklingCheckDone, Service);
                    if (!isBucklingCheckDone)
                    {
                        // Zero-pressure fallback buckling run, using the same pattern as the
                        // branch for no design load sets.
                        Set_variablesbdc77625_e61d_47f8_a5da_606eed9ec247(ref sagHogCreHol, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_buckling, ref p_displayString, ref designLoadSet, ref xCSRHloadCase, ref xCSRHloadScenario, ref xCSRHSagHog, Service);
                        // Resulting bending moment and shear forces
                        double M_sw = Msw;
                        double Q_sw_pos = Qsw_pos;
                        double Q_sw_neg = Qsw_neg;
                        double Q_wv_LC = Qw_LC;
                        double M_wv_LC = Mwv_LC;
                        double M_wh_LC = Mwh_LC;
                        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog = xCSRHSagHog;
                        double p_tot = p_tot_buckling;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase = xCSRHloadCase;
                        GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario = xCSRHloadScenario;
                        GALDALOR.Nauticus.Hull.Model.Ship Ship = shipHM;
                        string LoadType = p_displayString;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata = curCompData;
                        GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata = adjCompData;
                        Call_CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel_190001d2f5fd9a_d374_4589_a5b7_17df2583840d(ref loadingCondition, ref XPositionInmm, ref StiffenerRowId, ref prCrossSection, ref I_y, ref z_N, ref prStiffener, ref plateThicknessArray, ref plateThicknessEffectiveArray, ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prEPP1, ref prEPP2, ref prPanel, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref isBucklingCheckDone, ref currCompdata, ref adjCompdata, ref LoadType, ref Ship, ref iLoadScenario, ref iLoadCase, ref p_tot, ref iSagHog, ref M_wh_LC, ref M_wv_LC, ref Q_wv_LC, ref Q_sw_neg, ref Q_sw_pos, ref M_sw, Service);
                        {
                            Msw = M_sw;
                            Qsw_pos = Q_sw_pos;
                            Qsw_neg = Q_sw_neg;
                            Qw_LC = Q_wv_LC;
                            Mwv_LC = M_wv_LC;
                            Mwh_LC = M_wh_LC;
                            xCSRHSagHog = iSagHog;
                            p_tot_buckling = p_tot;
                            xCSRHloadCase = iLoadCase;
                            xCSRHloadScenario = iLoadScenario;
                            shipHM = Ship;
                            p_displayString = LoadType;
                            curCompData = currCompdata;
                            adjCompData = adjCompdata;
                        }
                    }
                }

            }
            // Always true, even when there are no stiffeners or every stiffener is skipped, so the
            // return value carries no outcome.
            return true;
        }

    }
}
