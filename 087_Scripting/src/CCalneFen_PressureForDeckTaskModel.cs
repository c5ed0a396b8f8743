/*
 * Computes the deck pressure from a uniformly distributed load for one load scenario and deck
 * position, then labels the design load set and acceptance criteria that go with it.
 * RunLinkCompiled drives the steps in a fixed order. Premise decides whether a distributed load
 * applies and which of two sets it belongs to. If it applies, Initialize fills the design-load
 * record, the rule call returns static and dynamic pressures, these are summed, and
 * Design_Load_Set picks the label. All state passes through ref parameters, so each step reads
 * values that an earlier step wrote.
 */
using Allegro.Core;
using Allegro.Core.GraphObjects;
using Allegro.Core.Mathematics;
using Allegro.Core.Mathematics.VectorMath;
using Allegro.TaskExecution;
using Allegro.TaskExecution.Core;
using Allegro.TaskExecution.Core.Filter;
using Allegro.TaskExecution.Core.Graph;
using Allegro.TaskExecution.Core.Search;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.CrossSectionHierarchy;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Model;
using GALDALOR.Nauticus.Hull.CsisModel.SubGroups;
using GALDALOR.Nauticus.Hull.HullModel.ModelObjects;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Linq;

#pragma warning disable CS0219,CS0220,CS1591

namespace Scripting
{
    /// <summary>
    /// Each step is a static method that returns true, and the orchestrator ignores these return
    /// values.
    /// </summary>
    public class CCalneFen_PressureForDeckTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Every rule call goes through the shared AllRuleBases.Instance singleton.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>Premise</summary>
        public static bool Premise(
            ref CSRHLoadScenarioEnum loadScenario,
            ref MEnumLevel2 level2Pos,
            ref EnumAcceptanceCriteriaSet AC,
            ref bool isDistributedLoadToBeApplied,
            ref bool isUDL1,
            ref bool isUDL2,
            IRuleService Service = null
        )
        {
            // AC starts as UReq, and Design_Load_Set may change it later, but only when the static
            // pressure is nonzero.
            AC = EnumAcceptanceCriteriaSet.UReq;
            // Only the EXTERNAL position can get a distributed load. The else branch leaves isUDL1
            // and isUDL2 as they were, and RunLinkCompiled passes them in as false.
            if (level2Pos == MEnumLevel2.EXTERNAL)
            {
                // The UDL-1 and UDL-2 scenario lists share no member, so at most one flag is true.
                // For example, CONTAINER_ON_DECK sets isUDL1 to true and isUDL2 to false.
                isUDL1 =
                    loadScenario == CSRHLoadScenarioEnum.BALLAST_10_DN_VLCARGO ||
                    loadScenario == CSRHLoadScenarioEnum.BALLAST_WITH_CARGO ||
                    loadScenario == CSRHLoadScenarioEnum.CONTAINER_SEAGOING ||
                    loadScenario == CSRHLoadScenarioEnum.CONTAINER_ON_DECK
                    ;

                isUDL2 =
                    loadScenario == CSRHLoadScenarioEnum.BALLAST_MAXDRAFT ||
                    loadScenario == CSRHLoadScenarioEnum.FULLLOADED_MAX_DENSITY_CGO ||
                    loadScenario == CSRHLoadScenarioEnum.FULLLOADED_UPPERHL
                    ;

                // A scenario on neither list, even at an EXTERNAL position, leads RunLinkCompiled
                // to the "-" fallback.
                isDistributedLoadToBeApplied = isUDL1 || isUDL2;
            }
            else 
            {
                isDistributedLoadToBeApplied = false;
            
            }
            return true;
        }

        /// <summary>Initialize</summary>
        public static bool Initializeb63d4249_2a74_4582_8120_fb91bc25c07f(
            ref HSRCommonType HSRCommon,
            ref HSRDesignLoadsType locHSRDesignLoads,
            ref PrLocalScantling prLocalScantling,
            ref double xAPmm,
            ref bool WeatherDeckCargo,
            ref AssessmentType assessment,
            IRuleService Service = null
        )
        {
            // RunLinkCompiled already holds this value, so this write only restates it before the
            // rule call reads it.
            assessment = AssessmentType.Longitudinal_strength;
            // When DeckLoad is null, the static pressure keeps whatever value the record already
            // held, and only the weather-deck floor below can raise it.
            if (prLocalScantling.DeckLoad != null)
            {
                // Example: a stowage rate of 1000 and a height of 2 give 9.81 × 1000 × 2 / 1000 =
                // 19.62.
                locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = (9.81 * prLocalScantling.DeckLoad.StowageRate * prLocalScantling.DeckLoad.StowageHeight) / 1000;
            }
            locHSRDesignLoads.IsDistributedLoad = 1;
            // The x coordinate is divided by 1000, so 45000 becomes 45. The y coordinate is copied
            // from the LCP position with no scaling.
            locHSRDesignLoads.xCg_DistributedLoad = xAPmm / 1000;
            locHSRDesignLoads.yCg_DistributedLoad = prLocalScantling.LCP.Position.Y;

            // Weather-deck cargo raises the static pressure to at least 1.5 × g. With g = 9.81 the
            // floor is 14.715, so 10 becomes 14.715 and 19.62 stays 19.62.
            if (WeatherDeckCargo) {
                locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = 
                    Math.Max(locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck, HSRCommon.g*1.5);
            }
            return true;
        }

        /// <summary>calculate pressure due to distributed load</summary>
        public static bool calculate_pressure_due_to_distributed_load
        (
            ref Ship Ship,
            ref HSRCommonType HSRCommon,
            ref RLOAD_SCENARIO rlsdef,
            ref HSRDesignLoadsType locHSRDesignLoads,
            ref MEnumLevel1 level1Pos,
            ref double p_s_tot_loc,
            ref double p_d_tot_loc,
            ref bool isExternal,
            ref double a_z,
            ref double x_0,
            ref double y_0,
            ref bool isUDL1,
            ref AssessmentType assessment,
            ref bool useUserDefinedAccelerationsEnvelope,
            IRuleService Service = null
        )
        {
            // The flag is forced to false before either rule call, whatever value the caller
            // passed in.
            useUserDefinedAccelerationsEnvelope = false;
            // isExternal selects the exposed-deck or internal-deck rule. Both take the same
            // arguments and fill the same outputs: x_0, y_0, a_z and the static and dynamic
            // pressures.
            if (isExternal)
            {
                Rules.pExposedDeckDistributedLoad_OK(
                    Ship,
                    HSRCommon,
                    level1Pos,
                    rlsdef,
                    locHSRDesignLoads,
                    assessment,
                    isUDL1,
                    useUserDefinedAccelerationsEnvelope,
                    out x_0,
                    out y_0,
                    out a_z,
                    out p_s_tot_loc,
                    out p_d_tot_loc
                );
            }
            else
            {
                Rules.pInternalDeckDistributedLoad_OK(
                    Ship,
                    HSRCommon,
                    level1Pos,
                    rlsdef,
                    locHSRDesignLoads,
                    assessment,
                    isUDL1,
                    useUserDefinedAccelerationsEnvelope,
                    out x_0,
                    out y_0,
                    out a_z,
                    out p_s_tot_loc,
                    out p_d_tot_loc
                );
            }
            return true;
        }

        /// <summary>P' - pressure due to distributed load</summary>
        public static bool P___pressure_due_to_distributed_load(
            ref double p_s_tot_loc,
            ref double p_d_tot_loc,
            ref double p_tot_loc,
            ref string p_displayString,
            ref bool isExternal,
            ref double p_position_loc,
            IRuleService Service = null
        )
        {
            // Example: a static pressure of 20 and a dynamic pressure of 5 give a total of 25,
            // which is also copied to p_position_loc.
            p_tot_loc = p_s_tot_loc + p_d_tot_loc;
            p_position_loc = p_tot_loc;
            // The label depends only on isExternal, not on the scenario.
            if (isExternal)
            {
                p_displayString = "Exposed deck";
            }
            else
            {
                p_displayString = "Internal deck";
            }
            return true;
        }

        /// <summary>Design Load Set</summary>
        public static bool Design_Load_Set(
            ref double p_s_tot_loc,
            ref string designLoadSet,
            ref EnumAcceptanceCriteriaSet AC,
            ref bool isUDL1,
            ref bool isUDL2,
            IRuleService Service = null
        )
        {
            // A set is named only for a nonzero static pressure. A zero pressure gives "-" and
            // leaves AC as UReq from Premise. If both flags were false, designLoadSet would stay
            // unchanged, but RunLinkCompiled reaches this method only when one flag is true.
            if (Math.Abs(p_s_tot_loc) > 0)
            {
                if (isUDL1)
                {
                    designLoadSet = "UDL-1";
                    // UDL-1 scenarios are judged against longitudinal-strength criteria instead of
                    // UReq.
                    AC = EnumAcceptanceCriteriaSet.LongitudinalStrength;
                }
                else if (isUDL2)
                {
                    designLoadSet = "UDL-2";
                    // UDL-2 writes UReq again, which matches the value Premise already set.
                    AC = EnumAcceptanceCriteriaSet.UReq;
                }
            }
            else
            {
                designLoadSet = "-";
            }
            return true;
        }

        /// <summary>Design Load Set</summary>
        public static bool Design_Load_Setf3a63415_5578_40cc_a278_41b9e80e3f24(
            ref string designLoadSet,
            IRuleService Service = null
        )
        {
            // This is the fallback label when no distributed load applies. The pressures are then
            // left as the caller supplied them.
            designLoadSet = "-";
            return true;
        }

        /// <summary>
        /// Runs the whole chain for one scenario and position. The inputs z, loadingCondition,
        /// YPosInmm and ZPosInmm are accepted but never read here.
        /// </summary>
        public static bool RunLinkCompiled
        (
            ref Ship Ship,
            ref HSRCommonType HSRCommon,
            ref RLOAD_SCENARIO rlsdef,
            ref HSRDesignLoadsType locHSRDesignLoads,
            ref CSRHLoadScenarioEnum loadScenario,
            ref DNVRV5LoadingCondition loadingCondition,
            ref MEnumLevel1 level1Pos,
            ref MEnumLevel2 level2Pos,
            ref double p_s_tot_loc,
            ref double p_d_tot_loc,
            ref double p_tot_loc,
            ref string p_displayString,
            ref string designLoadSet,
            ref PrLocalScantling prLocalScantling,
            ref bool isExternal,
            ref double p_position_loc,
            ref double z,
            ref EnumAcceptanceCriteriaSet AC,
            ref double a_z,
            ref double x_0,
            ref double y_0,
            ref double xAPmm,
            ref double YPosInmm,
            ref double ZPosInmm,
            ref bool WeatherDeckCargo,
            IRuleService Service = null

        )

        {
            // When no service is given, the inherited GlobalService is used for every step.
            Service = Service == null ? GlobalService : Service;
            // These locals start false because Premise writes the UDL flags only for an EXTERNAL
            // position.
            bool isDistributedLoadToBeApplied = false;
            bool isUDL1 = false;
            bool isUDL2 = false;
            // Premise must run first, since its flags choose the branch below and feed
            // Design_Load_Set.
            Premise(
                ref loadScenario,
                ref level2Pos,
                ref AC,
                ref isDistributedLoadToBeApplied,
                ref isUDL1,
                ref isUDL2,
                Service
            );
            if (isDistributedLoadToBeApplied)
            {
                // The assessment type and acceleration flag are locals, so the caller never sees
                // them.
                AssessmentType assessment = AssessmentType.Longitudinal_strength;
                bool useUserDefinedAccelerationsEnvelope = false;
                // Initialize must run before the rule call, because the rule reads the static
                // pressure and the centre of gravity from locHSRDesignLoads.
                Initializeb63d4249_2a74_4582_8120_fb91bc25c07f(
                    ref HSRCommon,
                    ref locHSRDesignLoads,
                    ref prLocalScantling,
                    ref xAPmm,
                    ref WeatherDeckCargo,
                    ref assessment,
                    Service
                );
                // The static and dynamic pressures come back through the ref parameters that the
                // rule methods fill as out arguments.
                calculate_pressure_due_to_distributed_load(
                    ref Ship,
                    ref HSRCommon,
                    ref rlsdef,
                    ref locHSRDesignLoads,
                    ref level1Pos,
                    ref p_s_tot_loc,
                    ref p_d_tot_loc,
                    ref isExternal,
                    ref a_z,
                    ref x_0,
                    ref y_0,
                    ref isUDL1,
                    ref assessment,
                    ref useUserDefinedAccelerationsEnvelope,
                    Service
                );
                // The total is formed only after both component pressures are known.
                P___pressure_due_to_distributed_load(
                    ref p_s_tot_loc,
                    ref p_d_tot_loc,
                    ref p_tot_loc,
                    ref p_displayString,
                    ref isExternal,
                    ref p_position_loc,
                    Service
                );
                // This step runs last, because it checks the static pressure that the rule call
                // produced.
                Design_Load_Set(
                    ref p_s_tot_loc,
                    ref designLoadSet,
                    ref AC,
                    ref isUDL1,
                    ref isUDL2,
                    Service
                );
            }
            else
            {
                // The non-applicable path changes only designLoadSet, leaving AC as UReq from
                // Premise.
                Design_Load_Setf3a63415_5578_40cc_a278_41b9e80e3f24(
                    ref designLoadSet,
                    Service
                );
            }
            // RunLinkCompiled always returns true, so the results travel only through the ref
            // parameters.
            return true;
        }
    }
}
