/*
 * Declares thirteen assembly-internal named constants whose implicit integer values run from 0 to
 * 12 in declaration order.
 */
namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    internal enum DynamicCategory
    {
        DynamicDomain,
        Alpha1,
        Alpha2,
        TimeStep,
        AdaptiveTimeStepping,
        TimeStepTolerance,
        UseCyclicLoads,
        EnableSteadyStateDetection,
        SteadyStateTolerance,
        MaxCycles,
        StoreCycles,
        StoreReactionForces,
        /// <summary>
        /// Shares its name with a GeneralCategory member, but the two belong to distinct enum
        /// types.
        /// </summary>
        ReactionForcesCentre,
    }
}
